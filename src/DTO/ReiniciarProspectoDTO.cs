/*
 * Holds a single bool flag, which is false unless set.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO;

public class ReiniciarProspectoDTO
{
    public bool ProspectoReiniciado { get; set; }
}
