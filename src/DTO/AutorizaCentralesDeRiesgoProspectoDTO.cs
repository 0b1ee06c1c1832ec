/*
 * Carries one required prospect-state string that initializers cannot omit.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class AutorizaCentralesDeRiesgoProspectoDTO
    {
        public required string EstadoPropecto { get; set; }
    }
}
