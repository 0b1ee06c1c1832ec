/*
 * Holds only a required prospect-state string.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class CrearProspectoCentralesAutorizadosProspectoDTO
    {
        public required string EstadoProspecto { get; set; }
    }
}
