namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que contiene la información de los productos de crédito de una persona
public class DetalleProductoCreditoDTO
{
    /// <summary>
    /// FechaSiguienteVencimiento is a non-nullable DateTime, so a missing due date can only appear
    /// as some sentinel value.
    /// </summary>
    public required int DiasUltimoCreditoPagado { get; set; }
    public required DateTime FechaSiguienteVencimiento { get; set; }
    public required string EstadoProductoCredito { get; set; }
    public required bool PermiteCreditos { get; set; }
    public required string Mensaje { get; set; }
}
