/*
 * Holds a mandatory prospect-state string and nothing else.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class AprobarValidacionPendienteProspectoDTO
    {
        public required string EstadoPropecto { get; set; }
    }
}
