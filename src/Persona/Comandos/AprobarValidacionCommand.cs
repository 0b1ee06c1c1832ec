namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

// Modelo para aprobar una validación relacionada a la Verificación PEP
public class AprobarValidacionCommand
{
    /// <summary>
    /// PersonaId is not required, so an omitted value stays Guid.Empty.
    /// </summary>
    public Guid PersonaId { get; set; }
    public required string Nombre { get; set; }
    /// <summary>
    /// Defaults to false, so an approval must set it explicitly.
    /// </summary>
    public bool Aprobada { get; set; } = false;
    public required string UsuarioValvidorUltimaActualizacion { get; set; }
    /// <summary>
    /// Evidencia is a Stream; its format is given separately by ExtensionArchivoEvidencia.
    /// </summary>
    public required Stream Evidencia { get; set; }
    public required string ExtensionArchivoEvidencia { get; set; }
}
