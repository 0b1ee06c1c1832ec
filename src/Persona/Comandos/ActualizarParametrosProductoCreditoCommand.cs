namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

// Modelo para actualizar los parámetros del producto de crédito de una persona
public class ActualizarParametrosProductoCreditoCommand
{
    // Identificador de la persona
    public required Guid PersonaId { get; set; }

    // Indica si se permiten créditos
    public required bool PermiteCreditos { get; set; }

    // Nombre del usuario Valvidor que realiza la actualización
    public required string UsuarioValvidor { get; set; }
}
