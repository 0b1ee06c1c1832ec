/*
 * Holds one required state string that every initializer must set.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class CrearProspectoCentralesAutorizadosProspectoDTO
{
    public required string EstadoProspecto { get; set; }
}
