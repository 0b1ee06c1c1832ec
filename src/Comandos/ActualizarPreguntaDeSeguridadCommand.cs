/*
 * Pairs a prospect with a chosen question id, its text and the answer; both Guids default to
 * Guid.Empty.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ActualizarPreguntaDeSeguridadCommand {
    public Guid ProspectoId { get; set; }
    public Guid PreguntaSeguridadId { get; set; }
    public required string PreguntaSeguridad { get; set; }
    public required string Respuesta { get; set; }
}
