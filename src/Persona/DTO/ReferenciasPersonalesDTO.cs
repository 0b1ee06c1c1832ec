namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que contiene la información de las referencias personales de una persona
public class ReferenciasPersonalesDTO
{
    /// <summary>
    /// Exactly two references are modelled as numbered fields, not as a list; all six values are
    /// required.
    /// </summary>
    public required string NombreReferencia1 { get; set; }

    public required string NumeroTelefonico1 { get; set; }

    public required string ParentescoReferencia1 { get; set; }

    public required string NombreReferencia2 { get; set; }

    public required string NumeroTelefonico2 { get; set; }

    public required string ParentescoReferencia2 { get; set; }
}
