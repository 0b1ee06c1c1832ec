/*
 * Holds a Clasificacion string, two decimal balances and four integer counts split between day and
 * period.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class DetalleProductoVentaDTO
   {
      public string Clasificacion { get; set; }
      /// <summary>
      /// SaldoPorPagar and SaldoPorCobrar are separate decimals, and no relation between them is
      /// enforced.
      /// </summary>
      public decimal SaldoPorPagar { get; set; }
      public decimal SaldoPorCobrar { get; set; }
      public int CantidadVentasDia { get; set; }
      public int CantidadVentasPeriodo { get; set; }
      public int CantidadRecaudosDia { get; set; }
      public int CantidadRecaudosPeriodo { get; set; }
   }
}
