namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

// Modelo para actualizar la pregunta de seguridad de la persona
public class ActualizarPreguntaSeguridadCommand
{
    // Identificador de la persona
    public Guid PersonaId { get; set; }
    // Identificador de la pregunta de seguridad 
    public Guid PreguntaSeguridadId { get; set; }

    // Pregunta de seguridad de la persona
    public required string PreguntaSeguridad { get; set; }

    // Respuesta de la pregunta de seguridad de la persona
    public required string Respuesta { get; set; }
}
