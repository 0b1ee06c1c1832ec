namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// DTO que contiene la estructura de datos para
// las imagenes de una persona
public class ImagenesDTO
{
    /// <summary>
    /// Each image is carried as a URL string, not as bytes.
    /// </summary>
    public required string FrontalUrl { get; set; }
    public required string PosteriorUrl { get; set; }
    public required string SelfieUrl { get; set; }
}
