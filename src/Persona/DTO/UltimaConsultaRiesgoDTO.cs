namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que contiene la información de la última consulta de riesgo de una persona
public class UltimaConsultaRiesgoDTO
{
    public required string ResultadoConsulta { get; set; }
    /// <summary>
    /// Score and FechaConsulta are optional and fall back to 0 and DateTime.MinValue when not
    /// assigned.
    /// </summary>
    public int Score { get; set; }
    public required string Comentarios { get; set; }
    public DateTime FechaConsulta { get; set; }
}
