/*
 * Pairs a required Guid Id with a required Numero string.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class EnviarMensajeRegistroCommand
   {
      public required Guid Id { get; set; }
      public required string Numero { get; set; }
   }
}
