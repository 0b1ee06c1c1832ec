/*
 * Carries only a ProspectoId, which stays Guid.Empty unless assigned.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ActualizarDatosComplementariosCommand
   {
      public Guid ProspectoId { get; set; }
   }
}
