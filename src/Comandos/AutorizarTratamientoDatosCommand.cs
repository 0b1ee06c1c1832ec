/*
 * Holds a prospect Guid and a consent flag that defaults to false.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class AutorizarTratamientoDatosCommand {
    public Guid ProspectoId { get; set; }
    public bool Autorizo { get; set; }
}
