/*
 * Wraps one required prospect-state string.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class EstadoProspectoDTO
    {
        public required string EstadoProspecto { get; set; }
    }
}
