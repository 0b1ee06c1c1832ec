/*
 * Carries one ProspectoReiniciado flag, which is false unless set.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class ReiniciarProspectoDTO
   {
      public bool ProspectoReiniciado { get; set; }
   }
}
