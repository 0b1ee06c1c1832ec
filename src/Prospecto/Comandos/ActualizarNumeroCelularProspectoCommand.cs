/*
 * Pairs a required ProspectoId with a required NumeroCelular string, and checks no format here.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ActualizarNumeroCelularProspectoCommand
   {
      public required Guid ProspectoId { get; set; }
      public required string NumeroCelular { get; set; }
   }
}
