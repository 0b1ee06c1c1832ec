/*
 * Reports EstadoProspecto together with a list of documents, each entry pairing an EstadoDocumento
 * with a TipoDocumento.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class EstadoDocumentosProspectoDTO
   {
      public required string EstadoProspecto { get; set; }
      public required List<EstadoDocumentosGeneral> DocumentosPorEstado { get; set; }

      /// <summary>
      /// Nested type, so outside code names it
      /// EstadoDocumentosProspectoDTO.EstadoDocumentosGeneral.
      /// </summary>
      public class EstadoDocumentosGeneral
      {
         public required string EstadoDocumento { get; set; }
         public required string TipoDocumento { get; set; }
      }
   }
}
