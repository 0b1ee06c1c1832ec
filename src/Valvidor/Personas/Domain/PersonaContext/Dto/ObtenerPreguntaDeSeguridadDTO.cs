/*
 * Pairs a security question's id with its text; both must be set.
 */
using System;

namespace Valvidor.Personas.Domain.PersonaContext.Dto
{
    public class ObtenerPreguntaDeSeguridadDTO
    {
        public required Guid PreguntaDeSeguridadId { get; set; }
        public required string PreguntaDeSeguridad { get; set; }
    }
}
