/*
 * Holds a ProspectoId and an Autorizo flag, and an unset flag reads as false.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class AutorizarTratamientoDatosCommand
   {
      public Guid ProspectoId { get; set; }
      public bool Autorizo { get; set; }
   }
}
