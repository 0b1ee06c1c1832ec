/*
 * Pairs a person id with a token id; both must be set at creation.
 */
using System;

namespace Valvidor.Personas.Domain.PersonaContext.Dto
{
    public class EnviarOtpLoginDTO
    {
        public required Guid PersonaId { get; set; }
        public required string TokenId { get; set; }
    }
}
