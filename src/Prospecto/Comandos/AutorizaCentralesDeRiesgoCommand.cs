/*
 * Carries a ProspectoId and an Autorizo flag, which is false when unset.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class AutorizaCentralesDeRiesgoCommand
   {
      public Guid ProspectoId { get; set; }
      public bool Autorizo { get; set; }
   }
}
