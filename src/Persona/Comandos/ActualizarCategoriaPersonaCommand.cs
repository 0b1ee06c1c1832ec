namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

// Modelo para actualizar la categoría de la persona
public class ActualizarCategoriaPersonaCommand
{
    // Identificador de la persona
    public required Guid PersonaId { get; set; }
    /// <summary>
    /// Categoria is free text; Cupo is the credit amount sent with it, and UsuarioValvidor records
    /// who made the change.
    /// </summary>
    public required string Categoria { get; set; }
    public required decimal Cupo { get; set; }
    public required string UsuarioValvidor { get; set; }
}
