/*
 * Carries a single required state string that creation code must always supply.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class ActualizarCumplimientosDTO
{
    public required string EstadoPropecto { get; set; }
}
