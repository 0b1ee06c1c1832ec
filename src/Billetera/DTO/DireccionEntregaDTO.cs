/*
 * Delivery address attached to a card, filled field for field by BilleteraResponseMapper from the
 * reply; coordinates are doubles, and the address carries a correctness flag.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.DTO;

public class DireccionEntregaDTO
{
    public required string Linea1 { get; set; }
    public required string Linea2 { get; set; }
    public required string Provincia { get; set; }
    public required string Ciudad { get; set; }
    public required string Pais { get; set; }
    public required string CodigoZip { get; set; }
    public required double Latitud { get; set; }
    public required double Longitud { get; set; }
    public required string Descripcion { get; set; }
    public required bool EsCorrecta { get; set; }
}
