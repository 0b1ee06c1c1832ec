/*
 * Selects a prospect by phone number instead of a Guid and records the acting user.
 */
namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ReiniciarProspectoCommand
{
    public required string NumeroCelular { get; set; }
    public required string UsuarioValvidor { get; set; }
}
