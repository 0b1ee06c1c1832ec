/*
 * Plain command object carrying a person's id, credit agreement and identifier strings, and three
 * dates for a new credit product.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos
{
    public class CrearProductoCreditoCommand
    {
        public required Guid PersonaId { get; set; }
        public required string AcuerdoCreditoId { get; set; }
        public required string IdentificadorId { get; set; }
        /// <summary>
        /// Each `required` member must be set in the object initializer, or the code does not
        /// compile.
        /// </summary>
        public required DateTime FechaCreacion { get; set; }
        public required DateTime FechaInicio { get; set; }
        public required DateTime FechaExpiracion { get; set; }
    }
}
