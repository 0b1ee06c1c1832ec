/*
 * Carries the card, merchant and amount data of one wallet movement, which BilleteraClienteWrapper
 * copies into the service's request messages.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.Comandos;

/// <summary>
/// Shared input for funding, debiting, transferring and denied-transaction calls; each call copies
/// all of these fields.
/// </summary>
public class TransaccionesBilleteraCommand
{
    public required string Tipo { get; set; }
    public required string TargetaId { get; set; }
    public required string CodigoProceso { get; set; }
    /// <summary>
    /// Not required, so an unset amount is sent as zero; the wrapper narrows it to double, so
    /// 12.34m goes out as the nearest double to 12.34.
    /// </summary>
    public decimal ImporteTransaccion { get; set; }
    /// <summary>
    /// Also optional: an unset value is DateTime.MinValue, and the wrapper sends it in round-trip
    /// 'o' form.
    /// </summary>
    public DateTime FechaHoraTransaccion { get; set; }
    public required string NumeroIdentificativoTransaccion { get; set; }
    public required string CodigoActividadEstablecimiento { get; set; }
    public required string CodigoPaisAdquirente { get; set; }
    public required string NumeroAutorizacion { get; set; }
    public required string TerminalId { get; set; }
    public required string Comercio { get; set; }
    public required string IdentificadorComercio { get; set; }
    public required string Descripcion { get; set; }
}
