/*
 * Holds one person's identity and credit values as a plain data object with no behaviour. All
 * thirteen members are required, so each must be set in the object initializer.
 */
namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que retorna la información de un Cliente para Creditos
public class ValidarPersonaParaCreditoDTO
{
    public required Guid PersonaId { get; set; }
    public required string NombreCompleto { get; set; }
    public required string Nombres { get; set; }
    public required string Apellidos { get; set; }
    public required string NumeroCelular { get; set; }
    public required string Clasificacion { get; set; }
    public required string AcuerdoCreditoId { get; set; }
    public required bool TieneProductoCreditoActivo { get; set; }
    /// <summary>
    /// Cupo, CupoDisponible and TasaInteresAnual are decimal, so amounts and rates avoid
    /// floating-point rounding.
    /// </summary>
    public required decimal Cupo { get; set; }
    public required decimal CupoDisponible { get; set; }
    public required string Identificacion { get; set; }
    public required string TipoIdentificacion { get; set; }
    public required decimal TasaInteresAnual { get; set; }
}
