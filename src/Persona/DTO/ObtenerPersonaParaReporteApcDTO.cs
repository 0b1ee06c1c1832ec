namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto de consulta para obtener la información de una persona para el reporte de APC
public class ObtenerPersonaParaReporteApcDTO
{
    /// <summary>
    /// Names for the APC report are split into separate parts; SegundoApellido and ApellidoCasada
    /// are required even when a person has none.
    /// </summary>
    public required string Identificacion { get; set; }
    public required string TipoIdentificacion { get; set; }
    public required string PrimerApellido { get; set; }
    public required string SegundoApellido { get; set; }
    public required string ApellidoCasada { get; set; }
    public required string PrimerNombre { get; set; }
    public required string SegundoNombre { get; set; }
}
