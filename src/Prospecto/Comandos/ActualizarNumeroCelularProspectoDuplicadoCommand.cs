/*
 * Carries only a ProspectoId, which object initializers must set because it is required.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ActualizarNumeroCelularProspectoDuplicadoCommand
   {
      public required Guid ProspectoId { get; set; }
   }
}
