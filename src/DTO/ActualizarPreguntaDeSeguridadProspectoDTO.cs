/*
 * Wraps one required prospect-state string, set whenever an instance is created.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class ActualizarPreguntaDeSeguridadProspectoDTO
    {
        public required string EstadoPropecto { get; set; }
    }
}
