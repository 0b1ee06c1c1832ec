/*
 * Holds the movements returned by a transaction query starting from a date.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.DTO;

public class ConsultarTransaccionesBilleteraDTO
{
    /// <summary>
    /// Starts as an empty list, so an unassigned instance still enumerates safely.
    /// </summary>
    public List<TransaccionBilleteraDTO> Transacciones { get; set; } = new();
}
