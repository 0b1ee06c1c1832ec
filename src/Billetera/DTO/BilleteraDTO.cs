/*
 * Client-side view of a wallet, built by BilleteraResponseMapper from the service reply.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.DTO;

public class BilleteraDTO
{
    public required string EstadoBilletera { get; set; }
    public required decimal Saldo { get; set; }
    public required DateTime FechaUltimaTransaccion { get; set; }
    /// <summary>
    /// The only member not marked required, because the mapper leaves it null when the reply has no
    /// current card.
    /// </summary>
    public TarjetaDTO TarjetaActual { get; set; }
    public required IEnumerable<TransaccionBilleteraDTO> UltimasTransacciones { get; set; }
}
