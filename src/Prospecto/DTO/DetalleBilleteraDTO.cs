/*
 * Groups Estado, three decimal balances, a date and a TarjetaDTO taken from the Billetera.DTO
 * namespace imported above.
 */
using Valvidor.Personas.ClienteGrpc.Billetera.DTO;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class DetalleBilleteraDTO
   {
      public string Estado { get; set; }
      public decimal Saldo { get; set; }
      public decimal SaldoAdicional { get; set; }
      /// <summary>
      /// SaldoTotal is stored on its own, and nothing here computes it from Saldo and
      /// SaldoAdicional.
      /// </summary>
      public decimal SaldoTotal { get; set; }
      /// <summary>
      /// Reads as DateTime.MinValue when no value is assigned.
      /// </summary>
      public DateTime FechaUltimaTransaccion { get; set; }
      public TarjetaDTO Tarjeta { get; set; }
   }
}
