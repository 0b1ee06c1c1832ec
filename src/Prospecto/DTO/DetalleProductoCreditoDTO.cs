/*
 * Integer counters about creditos plus one date; none is required, so each counter is zero when
 * unset.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class DetalleProductoCreditoDTO
   {
      public int DiasUltimoCreditoPagado { get; set; }
      public int NumeroCreditosRealizados { get; set; }
      public int NumeroCreditosActivos { get; set; }
      public int NumeroCreditosMora { get; set; }
      public int NumeroCreditosPagados { get; set; }
      public int NumeroCreditosEnCartera { get; set; }
      public int NumeroPagosRealizados { get; set; }
      /// <summary>
      /// Unset, this reads as DateTime.MinValue, so a missing date shows up as that value rather
      /// than as null.
      /// </summary>
      public DateTime FechaSiguienteVencimiento { get; set; }
   }
}
