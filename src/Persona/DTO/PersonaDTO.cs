/*
 * Carries a person's full profile as a plain data object with no behaviour of its own. Every
 * member marked required must be assigned in the object initializer. The nested address,
 * credit-product, wallet, compliance, references and risk-query objects are nullable and may be
 * left unset.
 */
namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// DTO que contiene la estructura de datos para
// la información de una persona
public class PersonaDTO
{
    public required Guid PersonaId { get; set; }

    public required string EstadoPersona { get; set; }

    public required string ClienteCreditoId { get; set; }

    /// <summary>
    /// Imagenes is required, so an ImagenesDTO has to be supplied whenever a PersonaDTO is built.
    /// </summary>
    public required ImagenesDTO Imagenes { get; set; }

    public required string Nombres { get; set; }

    public required string Apellidos { get; set; }

    public required string NumeroCelular { get; set; }

    public required string Identificacion { get; set; }

    public required string TipoIdentificacion { get; set; }

    public required DateTime FechaExpiraDocumento { get; set; }

    public required string Sexo { get; set; }

    public required string CorreoElectronico { get; set; }

    /// <summary>
    /// FechaNacimiento is a string, unlike the DateTime FechaExpiraDocumento, so nothing here
    /// parses or checks its format.
    /// </summary>
    public required string FechaNacimiento { get; set; }

    public required string LugarNacimiento { get; set; }

    public required string Clasificacion { get; set; }

    public required decimal Cupo { get; set; }

    public required decimal CupoDisponible { get; set; }

    public required bool PuedeHacerCreditos { get; set; }

    /// <summary>
    /// This list is not required and starts empty, so it can be looped over without a null check
    /// when the initializer leaves it out.
    /// </summary>
    public List<string> NumerosCelularAnteriores { get; set; } = [];

    public required int DiasUltimaActualizacion { get; set; }

    public required DateTime FechaCreacion { get; set; }

    public required DateTime FechaActualizacion { get; set; }

    public required int CantidadReinicios { get; set; }

    /// <summary>
    /// Direccion and the other nested DTOs below have no required marker, so they stay null unless
    /// set; check for null before reading their fields.
    /// </summary>
    public DireccionDTO? Direccion { get; set; }

    public required string VerificacionDocumentosId { get; set; }

    public required string AnalisisDocumentosId { get; set; }

    public required string NombreCompleto { get; set; }

    public DetalleProductoCreditoDTO? ProductoCredito { get; set; }
    public DetalleBilleteraDTO? Billetera { get; set; }

    public required bool PermiteCreditos { get; set; }

    // Datos de Cumplimiento de la Persona
    public CumplimientoDTO? Cumplimiento { get; set; }

    // Referencias Personales de la Persona
    public ReferenciasPersonalesDTO? ReferenciasPersonales { get; set; }

    // PEP de la Persona
    public bool PoliticamenteExpuesto { get; set; }

    // Últimos datos de la consulta de riesgo realizada a la persona
    public UltimaConsultaRiesgoDTO? UltimaConsultaRiesgo { get; set; }
}
