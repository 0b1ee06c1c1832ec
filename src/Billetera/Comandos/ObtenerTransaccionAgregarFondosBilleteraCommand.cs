/*
 * Names a person and a funding transaction id for a lookup whose reply is reduced to a yes-or-no
 * flag.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.Comandos;

public class ObtenerTransaccionAgregarFondosBilleteraCommand
{
    public required Guid PersonaId { get; set; }
    public required string TransaccionId { get; set; }
}
