/*
 * Pairs a prospect Guid with a new email string that every initializer must set.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ActualizarCorreoElectronicoProspectoCommand {
    public Guid ProspectoId { get; set; }
    public required string CorreoElectronico { get; set; }
}
