/*
 * Wraps one required state string; omitting it in an initializer fails compilation.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class ActualizarDireccionProspectoDTO
{
    public required string EstadoPropecto { get; set; }
}
