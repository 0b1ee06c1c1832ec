/*
 * Holds just the required state string, set once through an object initializer.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class ActualizarPreguntaDeSeguridadProspectoDTO
{
    public required string EstadoPropecto { get; set; }
}
