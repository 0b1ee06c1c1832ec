/*
 * Command with a prospect id, a reason and the acting user.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;

public class AprobarProspectoPendienteValidacionCommand
{
    /// <summary>
    /// This property is not `required`, so it stays `Guid.Empty` if unset.
    /// </summary>
    public Guid ProspectoId { get; set; }
    public required string Razon { get; set; }
    public required string UsuarioValvidor { get; set; }
}
