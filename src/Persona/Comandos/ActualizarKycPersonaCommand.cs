namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

// Modelo para actualizar los datos KYC de la persona
public class ActualizarKycPersonaCommand
{
    // Identificador de la persona
    public required Guid PersonaId { get; set; }
    /// <summary>
    /// All fields except PersonaId are nullable strings, so a caller can send only the KYC answers
    /// it has.
    /// </summary>
    public string? Linea1 { get; set; }
    public string? Linea2 { get; set; }
    public string? Provincia { get; set; }
    public string? Ciudad { get; set; }
    public string? DetalleLugar { get; set; }
    public string? EstadoCivil { get; set; }
    public string? SituacionLaboral { get; set; }
    public string? IngresosMensuales { get; set; }
    public string? ProfesionOcupacion { get; set; }
    /// <summary>
    /// A plain bool that defaults to false; unlike the string fields it cannot mark "not provided".
    /// </summary>
    public bool PoliticamenteExpuesto { get; set; }
}
