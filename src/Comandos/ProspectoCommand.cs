/*
 * Identifies a prospect by a Guid alone, which is Guid.Empty when unassigned.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ProspectoCommand {
    public Guid Id { get; set; }
}
