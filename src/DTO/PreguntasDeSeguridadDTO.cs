/*
 * Wraps a required list of questions, each with a required Guid and text; the nested type is
 * reached as PreguntasDeSeguridadDTO.PreguntaDeSeguridadGeneral.
 */
using System;
using System.Collections.Generic;

namespace Valvidor.Personas.ClienteGrpc.DTO;

public class PreguntasDeSeguridadDTO
{
    public required List<PreguntaDeSeguridadGeneral> Preguntas { get; set; }

    public class PreguntaDeSeguridadGeneral
    {
        public required Guid Id { get; set; }
        public required string Pregunta { get; set; }
    }
}
