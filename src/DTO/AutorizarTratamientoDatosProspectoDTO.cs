/*
 * Exposes a single required prospect-state string property.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class AutorizarTratamientoDatosProspectoDTO
    {
        public required string EstadoPropecto { get; set; }
    }
}
