namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Clase que representa la dirección de una persona
public class DireccionDTO
{
    // Línea 1 de la dirección
    public required string Linea1 { get; set; }

    // Línea 2 de la dirección
    public required string Linea2 { get; set; }

    // Provincia de la dirección
    public required string Provincia { get; set; }

    // Ciudad de la dirección
    public required string Ciudad { get; set; }

    // País de la dirección
    public required string Pais { get; set; }

    // Código postal de la dirección
    public required string CodigoZip { get; set; }

    // Latitud de la dirección
    public required double Latitud { get; set; }

    // Longitud de la dirección
    public required double Longitud { get; set; }

    // Descripción de la dirección
    public required string Descripcion { get; set; }

    // Indica si la dirección es correcta
    public required bool EsCorrecta { get; set; }
}
