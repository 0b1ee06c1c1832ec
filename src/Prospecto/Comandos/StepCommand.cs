/*
 * Describes one step's result: a status code, an identifier, a document type, and data and error
 * payloads.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
    public class StepCommand
    {
        public int Status { get; set; }
        public required string Id { get; set; }
        /// <summary>
        /// Typed as object, like Error, so any payload can be stored.
        /// </summary>
        public required object Data { get; set; }
        public required object Error { get; set; }
        public required string DocumentType { get; set; }
    }
}
