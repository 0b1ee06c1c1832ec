/*
 * Carries one Id Guid, left as Guid.Empty if no initializer assigns it.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ProspectoCommand
   {
      public Guid Id { get; set; }
   }
}
