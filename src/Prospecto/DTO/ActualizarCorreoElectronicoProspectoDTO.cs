/*
 * Holds one required state string, which every object initializer must set.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class ActualizarCorreoElectronicoProspectoDTO
{
    public required string EstadoPropecto { get; set; }
};
