/*
 * Carries only a required state string that every initializer has to supply.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class AprobarRechazadoCentralesDTO
{
    public required string EstadoPropecto { get; set; }
}
