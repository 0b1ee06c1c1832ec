/*
 * Holds a single Id Guid that is Guid.Empty when unset.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class PersonaCommand
   {
      public Guid Id { get; set; }
   }
}
