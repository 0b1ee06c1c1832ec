/*
 * Pairs a required Guid with a required number string and holds no other data.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class EnviarMensajeRegistroCommand
{
    public required Guid Id { get; set; }
    public required string Numero { get; set; }
}
