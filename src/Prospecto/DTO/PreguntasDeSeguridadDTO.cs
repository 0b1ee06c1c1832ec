/*
 * Wraps a required list whose entries are nested PreguntaDeSeguridadGeneral objects, each pairing
 * a required Guid Id with its Pregunta text.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class PreguntasDeSeguridadDTO
   {
      public required List<PreguntaDeSeguridadGeneral> Preguntas { get; set; }

      public class PreguntaDeSeguridadGeneral
      {
         public required Guid Id { get; set; }
         public required string Pregunta { get; set; }
      }
   }
}
