/*
 * Holds a ProspectoId, six address text fields, a coordinate pair and DetalleLugar, with no
 * validation logic.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ActualizarDireccionCommand
   {
      public Guid ProspectoId { get; set; }
      public required string Linea1 { get; set; }
      public required string Linea2 { get; set; }
      public required string Provincia { get; set; }
      public required string Ciudad { get; set; }
      public required string Pais { get; set; }
      public required string CodigoZip { get; set; }
      /// <summary>
      /// Latitud and Longitud are not required, so each is 0 when not set, and no range check
      /// applies.
      /// </summary>
      public double Latitud { get; set; }
      public double Longitud { get; set; }
      public required string DetalleLugar { get; set; }
   }
}
