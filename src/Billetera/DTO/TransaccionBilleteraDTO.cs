/*
 * One wallet movement as returned to callers; both mapper methods fill it with the same field
 * copy, parsing the date string and casting the amount to decimal.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.DTO;

public class TransaccionBilleteraDTO
{
    public required string TransaccionId { get; set; }
    public required string Tipo { get; set; }
    public required string OrigenTransaccion { get; set; }
    public required decimal Valor { get; set; }
    /// <summary>
    /// Spelled TarjetaId here, while the command's card property is TargetaId.
    /// </summary>
    public required string TarjetaId { get; set; }
    public required string NumeroIdentificativoTransaccion { get; set; }
    public required string CodigoActividadEstablecimiento { get; set; }
    public required string CodigoPaisAdquirente { get; set; }
    public required string NumeroAutorizacion { get; set; }
    public required string TerminalId { get; set; }
    public required string Comercio { get; set; }
    public required string IdentificadorComercio { get; set; }
    public required string Descripcion { get; set; }
    public required DateTime FechaTransaccion { get; set; }
}
