namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto que retorna la información de una billetera
public class DetalleBilleteraDTO
{
    // Estado de la billetera
    public required string Estado { get; set; }

    // Saldo disponible
    public required decimal Saldo { get; set; }

    // Saldo adicional
    public required decimal SaldoAdicional { get; set; }

    // Saldo total
    public required decimal SaldoTotal { get; set; }

    // Fecha de la última transacción
    public required DateTime FechaUltimaTransaccion { get; set; }

    // Tarjeta asociada
    public TarjetaDTO? Tarjeta { get; set; }
}
