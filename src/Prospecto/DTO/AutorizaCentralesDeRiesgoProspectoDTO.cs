/*
 * Holds a single required state string that construction must assign.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class AutorizaCentralesDeRiesgoProspectoDTO
{
    public required string EstadoPropecto { get; set; }
}
