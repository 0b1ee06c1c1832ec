using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
/// <summary>
/// Records which identification result is chosen for the prospect.
/// </summary>
public class SeleccionarResultadoIdentificacionCommand {
    public required Guid ProspectoId { get; set; }
    public required string Identificacion { get; set; }
}
