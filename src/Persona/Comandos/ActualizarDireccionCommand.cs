namespace Valvidor.Personas.ClienteGrpc.Persona.Comandos;

// Modelo para actualizar la dirección de la persona
public class ActualizarDireccionCommand
{
    // Identificador de la persona
    public required Guid PersonaId { get; set; }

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

    // Detalle de la dirección
    public required string Detalle { get; set; }
}
