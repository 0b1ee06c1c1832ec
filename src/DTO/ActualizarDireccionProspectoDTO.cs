/*
 * Carries a single prospect-state string that must be set at construction.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class ActualizarDireccionProspectoDTO
    {
        public required string EstadoPropecto { get; set; }
    }
}
