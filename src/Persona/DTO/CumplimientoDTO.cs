namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que retorna la información de cumplimiento de una persona
public class CumplimientoDTO
{
    /// <summary>
    /// These compliance answers travel as free text, including IngresosMensuales, so no numeric
    /// range is enforced here.
    /// </summary>
    public required string EstadoCivil { get; set; }

    public required string SituacionLaboral { get; set; }

    public required string IngresosMensuales { get; set; }

    public required string ProfesionOcupacion { get; set; }
}
