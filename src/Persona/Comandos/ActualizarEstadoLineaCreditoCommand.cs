/*
 * Carries the values sent to update a person's credit line: counts of credits by status, the
 * available limit and three dates. Only PersonaId and CupoDisponible must be set. The counts
 * default to 0 and the dates to DateTime.MinValue.
 */
namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

public class ActualizarEstadoLineaCreditoCommand
{
    public required Guid PersonaId { get; set; }
    public required decimal CupoDisponible { get; set; }
    public int NumeroCreditosRealizados { get; set; }
    public int NumeroCreditosMora { get; set; }
    public int NumeroCreditosJuridico { get; set; }
    public int NumeroCreditosCastigado { get; set; }
    public int NumeroCreditosEnCartera { get; set; }
    public DateTime FechaSiguienteVencimiento { get; set; }
    public DateTime FechaUltimoPago { get; set; }
    public DateTime FechaUltimaActualizacion { get; set; }
}
