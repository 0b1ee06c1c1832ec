/*
 * Input for a query of one person's wallet movements, starting from FechaDesde.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.Comandos;

public class ConsultarTransaccionesBilleteraCommand
{
    public required Guid PersonaId { get; set; }
    public required DateTime FechaDesde { get; set; }
}
