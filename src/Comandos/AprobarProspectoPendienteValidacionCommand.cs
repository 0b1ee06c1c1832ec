/*
 * Carries a prospect Guid, a required reason and the name of the acting user.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class AprobarProspectoPendienteValidacionCommand {
    public Guid ProspectoId { get; set; }
    public required string Razon{ get; set; }
    public required string UsuarioValvidor { get; set; }
}
