/*
 * Card details inside a wallet; the mapper builds one only when the reply has a card, and it reads
 * the expiry string with DateTime.Parse.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.DTO;

public class TarjetaDTO
{
    public required string EstadoTarjeta { get; set; }
    public required DireccionEntregaDTO DireccionEntrega { get; set; }
    public required bool RequiereCambioPin { get; set; }
    public required string UltimosCuatroDigitos { get; set; }
    public required bool EsFisica { get; set; }
    public required bool EstaActiva { get; set; }
    public required DateTime FechaExpiracion { get; set; }
}
