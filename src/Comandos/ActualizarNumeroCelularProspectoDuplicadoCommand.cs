/*
 * Carries only a required prospect Guid and no number field.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ActualizarNumeroCelularProspectoDuplicadoCommand
{
    public required Guid ProspectoId { get; set; }
}
