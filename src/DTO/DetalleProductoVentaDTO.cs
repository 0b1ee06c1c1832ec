/*
 * Carries a sales product's classification, decimal amounts payable and receivable, and daily and
 * per-period counts of sales and collections; Clasificacion is the only reference property and
 * stays null unless it is assigned.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class DetalleProductoVentaDTO
    {
        public string Clasificacion { get; set; }
        public decimal SaldoPorPagar { get; set; }
        public decimal SaldoPorCobrar { get; set; }
        public int CantidadVentasDia { get; set; }
        public int CantidadVentasPeriodo { get; set; }
        public int CantidadRecaudosDia { get; set; }
        public int CantidadRecaudosPeriodo { get; set; }
    }
}
