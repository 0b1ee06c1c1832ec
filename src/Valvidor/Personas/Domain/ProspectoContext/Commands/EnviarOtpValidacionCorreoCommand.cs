namespace Valvidor.Personas.Domain.ProspectoContext.Commands;

/// <summary>
/// Comando para enviar un OTP de validación al correo de un prospecto.
/// </summary>
public class EnviarOtpValidacionCorreoCommand
{
    /// <summary>
    /// Identificador único del prospecto
    /// </summary>
    public Guid ProspectoId { get; set; }
    
    /// <summary>
    /// Correo electrónico al que se enviará el OTP
    /// </summary>
    public required string CorreoElectronico { get; set; }

    /// <summary>
    /// Identificador del token
    /// </summary>
    public string? TokenId { get; set; }
}
