/*
 * Input for fetching one person's wallet; the paging values default to 0 and 20 when the caller
 * leaves them unset.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.Comandos;

public class ObtenerBilleteraCommand
{
    public required Guid PersonaId { get; set; }
    public int Offset { get; set; } = 0;
    public int Limit { get; set; } = 20;
}
