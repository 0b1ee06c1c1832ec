/*
 * Carries a prospect Guid and a full address; every string member is required, so an initializer
 * must supply all seven, even as empty strings.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ActualizarDireccionCommand {
    public Guid ProspectoId { get; set; }
    public required string Linea1 { get; set; }
    public required string Linea2 { get; set; }
    public required string Provincia { get; set; }
    public required string Ciudad { get; set; }
    public required string Pais { get; set; }
    public required string CodigoZip { get; set; }
    /// <summary>
    /// Coordinates are plain doubles with no range check, and they default to zero when not set.
    /// </summary>
    public double Latitud { get; set; }
    public double Longitud { get; set; }
    public required string DetalleLugar { get; set; }
}
