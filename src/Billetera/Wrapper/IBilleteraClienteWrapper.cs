/*
 * Contract for the wallet service client that BilleteraClienteWrapper implements, so callers can
 * depend on an interface rather than on the generated gRPC client. Ten of its twelve methods
 * report only a success flag, while ObtenerBilletera and ConsultarTransaccionesBilletera return
 * DTOs. The funding, debit, denied and transfer calls all take TransaccionesBilleteraCommand, and
 * three of them also take an origin string.
 */
using Valvidor.Personas.ClienteGrpc.Billetera.Comandos;
using Valvidor.Personas.ClienteGrpc.Billetera.DTO;

namespace Valvidor.Personas.ClienteGrpc.Billetera.Wrapper;

public interface IBilleteraClienteWrapper
{
    Task<bool> ActualizarDireccionEntrega(Guid personaId, double latitud, double longitud
        , string descripcionLugar);

    Task<bool> AgregarFondosBilletera(TransaccionesBilleteraCommand command, string origen);
    Task<bool> AgregarTransaccionDenegada(TransaccionesBilleteraCommand command);
    Task<ConsultarTransaccionesBilleteraDTO> ConsultarTransaccionesBilletera(ConsultarTransaccionesBilleteraCommand command);
    Task<bool> DebitarFondos(TransaccionesBilleteraCommand command, string origen);
    Task<bool> DesbloquearPin(Guid personaId);
    Task<bool> EnviarMensajeIteractivoDireccion(Guid personaId);
    Task<bool> EnviarMensajeSolicitudDireccionEntrega(Guid personaId, string usuarioValvidor);
    Task<bool> NuevaBilletera(Guid personaId, string usuarioValvidor);
    Task<BilleteraDTO> ObtenerBilletera(ObtenerBilleteraCommand command);

    Task<bool> ObtenerTransaccionAgregarFondosBilletera(
        ObtenerTransaccionAgregarFondosBilleteraCommand command);

    Task<bool> TransferirFondosBilletera(Guid personaOrigenId, Guid personaDestinoId
        , TransaccionesBilleteraCommand command, string origenTransaccion);
}
