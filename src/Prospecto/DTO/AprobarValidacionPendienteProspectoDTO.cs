/*
 * Result object carrying the prospect's state as one required string.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class AprobarValidacionPendienteProspectoDTO
{
    public required string EstadoPropecto { get; set; }
}
