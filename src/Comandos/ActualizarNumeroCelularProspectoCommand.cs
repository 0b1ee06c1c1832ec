/*
 * Both the id and the number are required, so neither can be left out at construction.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ActualizarNumeroCelularProspectoCommand {
    public required Guid ProspectoId { get; set; }
    public required string NumeroCelular { get; set; }
}
