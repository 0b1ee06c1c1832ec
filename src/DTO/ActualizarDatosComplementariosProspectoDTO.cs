/*
 * Bundles the required prospect state, risk-query result and Cupo amount.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class ActualizarDatosComplementariosProspectoDTO
    {
        public required string EstadoProspecto { get; set; }
        public required string ResultadoConsultaRiesgo { get; set; }
        /// <summary>
        /// Because it is required, Cupo must be set explicitly even though a decimal would
        /// otherwise default to zero.
        /// </summary>
        public required decimal Cupo { get; set; }
    }
}
