/*
 * Groups four required strings and a decimal amount, all of which must be set at construction.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class ActualizarDatosComplementariosProspectoDTO
{
    public required string EstadoProspecto { get; set; }
    public required string ResultadoConsultaRiesgo { get; set; }
    /// <summary>
    /// Decimal keeps this amount exact, with no binary floating-point rounding.
    /// </summary>
    public required decimal Cupo { get; set; }
    public required string Nombre { get; set; }
    public required string Clasificacion { get; set; }
}
