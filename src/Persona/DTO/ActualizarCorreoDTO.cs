namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto utiliizado para retornar la informacion de actualizacion de correo de una persona
public class ActualizarCorreoDTO
{
    /// <summary>
    /// Same shape as the phone-change result; every member is required and the email field carries
    /// the updated address.
    /// </summary>
    public required Guid PersonaId { get; set; }
    public required string NombreCompleto { get; set; }
    public required string Identificacion { get; set; }
    public required string NumeroCelular { get; set; }
    public required string Clasificacion { get; set; }
    public required bool EsCliente { get; set; }
    public required string CorreoElectronico { get; set; }
}
