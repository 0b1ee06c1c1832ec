namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto utiliizado para retornar la busqueda de personas por correo o celular
public class BuscarPersonaDTO
{
    /// <summary>
    /// Cupo and CupoDisponible are decimals so credit amounts keep exact cents; every member must
    /// be set at construction.
    /// </summary>
    public required Guid PersonaId { get; set; }
    public required string EstadoPersona { get; set; }
    public required string Nombres { get; set; }
    public required string Apellidos { get; set; }
    public required string Clasificacion { get; set; }
    public required decimal Cupo { get; set; }
    public required decimal CupoDisponible { get; set; }
    public required string NumeroCelular { get; set; }
    public required string Identificacion { get; set; }
}
