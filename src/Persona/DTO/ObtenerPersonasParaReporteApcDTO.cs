/*
 * Holds one person's identification number and each name part, shaped for a report listing
 * persons.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Persona.DTO
{
    public class ObtenerPersonasParaReporteApcDTO
    {
        public required Guid PersonaId { get; set; }
        public required string Identificacion { get; set; }
        public required string ApellidoPaterno { get; set; }
        public required string ApellidoMaterno { get; set; }
        /// <summary>
        /// Every member must be set at construction, but nothing here rejects an empty string.
        /// </summary>
        public required string ApellidoCasada { get; set; }
        public required string PrimerNombre { get; set; }
        public required string SegundoNombre { get; set; }
    }
}
