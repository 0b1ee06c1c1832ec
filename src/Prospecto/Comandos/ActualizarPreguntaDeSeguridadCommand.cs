/*
 * Holds a ProspectoId and a PreguntaSeguridadId alongside the required PreguntaSeguridad text and
 * its Respuesta.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ActualizarPreguntaDeSeguridadCommand
   {
      public Guid ProspectoId { get; set; }
      public required string PreguntaSeguridad { get; set; }
      public required string Respuesta { get; set; }
      /// <summary>
      /// Not required, so it is Guid.Empty when left unset.
      /// </summary>
      public Guid PreguntaSeguridadId { get; set; }
   }
}
