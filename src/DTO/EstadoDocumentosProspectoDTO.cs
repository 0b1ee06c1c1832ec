/*
 * Reports a required prospect state together with a required list of documents, each pairing a
 * document type with its own state string.
 */
using System.Collections.Generic;

namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class EstadoDocumentosProspectoDTO
    {
        public required string EstadoProspecto { get; set; }
        public required List<EstadoDocumentosGeneral> DocumentosPorEstado { get; set; }
        /// <summary>
        /// Nested type, so code outside this class names it
        /// EstadoDocumentosProspectoDTO.EstadoDocumentosGeneral.
        /// </summary>
        public class EstadoDocumentosGeneral
        {
            public required string EstadoDocumento { get; set; }
            public required string TipoDocumento { get; set; }
        }
    }
}
