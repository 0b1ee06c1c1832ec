namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que representa la información de una tarjeta
public class TarjetaDTO
{
    // Estado de la tarjeta
    public required string Estado { get; set; }

    // Indica si la tarjeta es física o virtual
    public required bool EsFisica { get; set; }


    // Indica si la tarjeta requiere cambio de PIN
    public required bool RequiereCambioPin { get; set; }

    // Dirección de entrega de la tarjeta
    public DireccionDTO? DireccionEntrega { get; set; }

    /// <summary>
    /// Defaults to an empty string when no digits are supplied.
    /// </summary>
    public string UltimosCuatroDigitos { get; set; } = "";
    // Indica si la tarjeta está activa
    public required bool EstaActiva { get; set; }

    /// <summary>
    /// DateTime.MinValue is the default when no expiry is set, so compare against it before
    /// treating this as a real date.
    /// </summary>
    public DateTime FechaExpiracion { get; set; } = DateTime.MinValue;

}
