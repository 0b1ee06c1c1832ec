namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

// Modelo para actualizar el último reporte de APC
public class ActualizarUltimoReporteAPCCommand
{
    // Identificador de la persona
    public required Guid PersonaId { get; set; }

    // Identificador del reporte de APC
    public required Guid ReporteAPCId { get; set; }

    // Última fecha de generación del reporte de APC
    public required DateTime FechaUltimaGeneracionReporteAPC { get; set; }

    // Tipo de reporte
    public required string TipoReporteAPC { get; set; }
}
