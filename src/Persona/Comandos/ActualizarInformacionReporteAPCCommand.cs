/*
 * Plain data carrier naming a person and the APC report details to update.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

public class ActualizarInformacionReporteAPCCommand
{
    /// <summary>
    /// Being required, all four properties must be set in every object initializer.
    /// </summary>
    public required Guid PersonaId { get; set; }
    public required Guid ReporteAPCId { get; set; }
    public required DateTime FechaUltimaGeneracionReporteAPC { get; set; }
    public required string TipoReporteAPC { get; set; }
}
