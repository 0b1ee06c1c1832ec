namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que contiene la información de los productos de crédito de una persona
public class ProductosCreditoDTO
{
    /// <summary>
    /// Every member is required; the DateTime fields are non-nullable, so an unset date cannot be
    /// expressed as null: with no payment or transaction yet, FechaUltimoPago and
    /// FechaUltimaTransaccion are DateTime.MinValue.
    /// </summary>
    public required string IdentificadorId { get; set; }

    public required string UsuarioValvidorUltimaActualizacion { get; set; }

    public required string Nombre { get; set; }

    public required string TipoProducto { get; set; }

    public required string EstadoProductoCredito { get; set; }

    public required string AcuerdoCreditoId { get; set; }

    public required bool PermiteCreditos { get; set; }

    /// <summary>
    /// Cupo and CupoDisponible use decimal to keep exact currency amounts.
    /// </summary>
    public required decimal Cupo { get; set; }

    public required decimal CupoDisponible { get; set; }

    public required DateTime FechaUltimaTransaccion { get; set; }

    public required DateTime FechaCreacion { get; set; }

    public required DateTime FechaInicio { get; set; }

    public required DateTime FechaExpiracion { get; set; }

    public required DateTime FechaSiguienteVencimiento { get; set; }

    public required DateTime FechaUltimoPago { get; set; }
}
