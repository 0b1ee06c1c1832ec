/*
 * Carries one card transaction as a plain property bag with no behaviour. Every string property is
 * required, so an object initializer that leaves any of them out fails to compile. Id,
 * OrigenTransaccion, ImporteTransaccion and FechaTransaccion fall back to zero values when they
 * are omitted, which for the origin is the first enum member.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.DTO;

using global::Valvidor.Personas.ClienteGrpc.Billetera.Enum;

public class TransaccionTarjetaDTO
{
    public Guid Id { get; set; }
    public OrigenTransaccionTarjetaEnum OrigenTransaccion { get; set; }
    public required string Tipo { get; set; }
    public required string TarjetaId { get; set; }
    public required string CodigoProceso { get; set; }
    public decimal ImporteTransaccion { get; set; }
    public required string NumeroIdentificativoTransaccion { get; set; }
    public required string CodigoActividadEstablecimiento { get; set; }
    public required string CodigoPaisAdquirente { get; set; }
    public required string NumeroAutorizacion { get; set; }
    public required string TerminalId { get; set; }
    public required string Comercio { get; set; }
    public required string IdentificadorComercio { get; set; }
    public required string Descripcion { get; set; }
    public DateTime FechaTransaccion { get; set; }
}
