/*
 * Identifies a person by a Guid alone, which is Guid.Empty when not assigned.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;

public class PersonaCommand
{
    public Guid Id { get; set; }
}
