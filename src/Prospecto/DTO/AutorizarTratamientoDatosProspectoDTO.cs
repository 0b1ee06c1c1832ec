/*
 * Wraps one required state string that must be given at creation.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class AutorizarTratamientoDatosProspectoDTO
{
    public required string EstadoPropecto { get; set; }
}
