/*
 * Records a prospect's consent as a bool, which is false when not set.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class AutorizaCentralesDeRiesgoCommand
{
    public Guid ProspectoId { get; set; }
    public bool Autorizo { get; set; }
}
