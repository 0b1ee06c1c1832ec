/*
 * Holds only a prospect Guid, which is Guid.Empty when left unset.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ActualizarDatosComplementariosCommand {
    public Guid ProspectoId { get; set; }
}
