/*
 * Holds one required prospect-state string that object initializers must set.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class ActualizarCorreoElectronicoProspectoDTO
    {
        public required string EstadoPropecto { get; set; }
    }
}
