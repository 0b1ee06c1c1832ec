/*
 * Forwards card operations to a gRPC card service through one injected generated client. Each
 * public method copies its arguments into a new request message, turning the person Guid into its
 * default hyphenated lowercase string, then awaits the matching Async call on the client and
 * returns the boolean Resultado of the reply. The methods share only the client field, keep no
 * other state and need no call order. Nothing here catches exceptions, so a failed call reaches
 * the caller as an exception, while a reply of false comes back as a plain false.
 */
using System;
using System.Threading.Tasks;
using Valvidor.Personas.ClienteGrpc.Tarjeta;

namespace Valvidor.Personas.ClienteGrpc.Tarjeta.Wrapper
{
    public class TarjetaClienteWrapper : ITarjetaClienteWrapper
    {
        /// <summary>
        /// Set once in the constructor and read by every method; the constructor does not check it,
        /// so a null client only fails, with NullReferenceException, when an operation is first
        /// called.
        /// </summary>
        private readonly ServicioTarjeta.ServicioTarjetaClient _tarjeta;

        /// <summary>
        /// The wrapper neither creates nor disposes the client it is given.
        /// </summary>
        public TarjetaClienteWrapper(ServicioTarjeta.ServicioTarjetaClient cliente)
        {
            _tarjeta = cliente;
        }

        /// <summary>
        /// Sends the card's last four digits as given; no length or digit check happens here, so a
        /// string of another length or with non-digits is passed on as is.
        /// </summary>
        public async Task<bool> ActivarTarjeta(Guid PersonaId, string ultimosCuatroNumerosTarjeta)
        {
            var activacionTarjetaRequest = new ActivarTarjetaRequest
            {
                PersonaId = PersonaId.ToString(),
                UltimosCuatrosNumerosTarjeta = ultimosCuatroNumerosTarjeta,
            };

            var respuesta = await _tarjeta.ActivarTarjetaAsync(activacionTarjetaRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// Sends only the person id; no card number, token or user goes into this request.
        /// </summary>
        public async Task<bool> BloquearTarjeta(Guid personaId)
        {
            var bloquearTarjetaRequest = new BloquearTarjetaRequest
            {
                PersonaId = personaId.ToString()
            };

            var respuesta = await _tarjeta.BloquearTarjetaAsync(bloquearTarjetaRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// Forwards tokenId and otp as two separate fields without checking them here, so whether
        /// the code was accepted is known only from the returned boolean.
        /// </summary>
        public async Task<bool> DesbloquearTarjetaValidandoOtp(Guid personaId, string tokenId, string otp)
        {
            var desbloquearTarjetaValidandoOtpRequest = new DesbloquearTarjetaValidandoOtpRequest
            {
                PersonaId = personaId.ToString(),
                Otp = otp,
                TokenId = tokenId,
            };

            var respuesta = await _tarjeta.DesbloquearTarjetaValidandoOtpAsync(desbloquearTarjetaValidandoOtpRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// Same person-only request as BloquearTarjeta, with no token or OTP, unlike
        /// DesbloquearTarjetaValidandoOtp.
        /// </summary>
        public async Task<bool> DesbloquearTarjeta(Guid personaId)
        {
            var desbloquearTarjetaRequest = new DesbloquearTarjetaRequest
            {
                PersonaId = personaId.ToString()
            };

            var respuesta = await _tarjeta.DesbloquearTarjetaAsync(desbloquearTarjetaRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// The argument order differs from the request: nuevoPin comes before tokenId and otp.
        /// Calling ToString on a string returns that same string, so the pin is sent unchanged, but
        /// a null nuevoPin throws NullReferenceException here before any request is made.
        /// </summary>
        public async Task<bool> CambiarPinValidandoOtp(Guid personaId, string nuevoPin, string tokenId, string otp)
        {
            var cambiarPinValidandoOtpRequest = new CambiarPinValidandoOtpRequest
            {
                PersonaId = personaId.ToString(),
                NuevoPin = nuevoPin.ToString(),
                Otp = otp,
                TokenId = tokenId
            };

            var respuesta = await _tarjeta.CambiarPinValidandoOtpAsync(cambiarPinValidandoOtpRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// Sets the pin with no OTP fields; pin is copied directly, so unlike
        /// CambiarPinValidandoOtp a null value is not dereferenced in this method.
        /// </summary>
        public async Task<bool> CambiarPinTarjeta(Guid personaId, string pin)
        {
            var cambiarPinTarjetaRequest = new CambiarPinTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                Pin = pin
            };

            var respuesta = await _tarjeta.CambiarPinTarjetaAsync(cambiarPinTarjetaRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// This and the following operations also record usuarioValvidor in the request, alongside
        /// the person.
        /// </summary>
        public async Task<bool> CancelarTarjeta(Guid personaId, string usuarioValvidor)
        {
            var cancelarTarjetaRequest = new CancelarTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.CancelarTarjetaAsync(cancelarTarjetaRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// Like CancelarTarjeta, pairs the person id with usuarioValvidor; the methods through
        /// ReportarTarjetaRobada keep this same two-field shape, changing only the request type and
        /// the client call.
        /// </summary>
        public async Task<bool> ConfirmarDespachoTarjeta(Guid personaId, string usuarioValvidor)
        {
            var confirmarDespachoTarjetaRequest = new ConfirmarDespachoTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.ConfirmarDespachoTarjetaAsync(confirmarDespachoTarjetaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> ConfirmarEntregaTarjeta(Guid personaId, string usuarioValvidor)
        {
            var confirmarEntregaTarjetaRequest = new ConfirmarEntregaTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.ConfirmarEntregaTarjetaAsync(confirmarEntregaTarjetaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> ConfirmarRecepcionTarjeta(Guid personaId, string usuarioValvidor)
        {
            var confirmarRecepcionTarjetaRequest = new ConfirmarRecepcionTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.ConfirmarRecepcionTarjetaAsync(confirmarRecepcionTarjetaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> EntregaTarjetaFallida(Guid personaId, string usuarioValvidor)
        {
            var entregaTarjetaFallidaRequest = new EntregaTarjetaFallidaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.EntregaTarjetaFallidaAsync(entregaTarjetaFallidaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> EntregaTarjetaPerdida(Guid personaId, string usuarioValvidor)
        {
            var entregaTarjetaPerdidaRequest = new EntregaTarjetaPerdidaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.EntregaTarjetaPerdidaAsync(entregaTarjetaPerdidaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> NuevaTarjeta(Guid personaId, string usuarioValvidor)
        {
            var nuevaTarjetaRequest = new NuevaTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.NuevaTarjetaAsync(nuevaTarjetaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> ReactivarTarjeta(Guid personaId, string usuarioValvidor)
        {
            var reactivarTarjetaRequest = new ReactivarTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.ReactivarTarjetaAsync(reactivarTarjetaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> ReportarTarjetaRobada(Guid personaId, string usuarioValvidor)
        {
            var reportarTarjetaRequest = new ReportarTarjetaRobadaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.ReportarTarjetaRobadaAsync(reportarTarjetaRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// Sends only the person id, with no usuarioValvidor field, even though it follows methods
        /// that carry one; VencerTarjeta below has the same shape.
        /// </summary>
        public async Task<bool> SincronizarTransaccionesTarjeta(Guid personaId)
        {
            var sincronizarTransaccionesTarjetaRequest = new SincronizarTransaccionesTarjetaRequest
            {
                PersonaId = personaId.ToString()
            };

            var respuesta = await _tarjeta.SincronizarTransaccionesTarjetaAsync(sincronizarTransaccionesTarjetaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> SuspenderTarjeta(Guid personaId, string usuarioValvidor)
        {
            var suspenderTarjetaRequest = new SuspenderTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor
            };

            var respuesta = await _tarjeta.SuspenderTarjetaAsync(suspenderTarjetaRequest);

            return respuesta.Resultado;
        }

        public async Task<bool> VencerTarjeta(Guid personaId)
        {
            var vencerTarjetaRequest = new VencerTarjetaRequest
            {
                PersonaId = personaId.ToString()
            };

            var respuesta = await _tarjeta.VencerTarjetaAsync(vencerTarjetaRequest);

            return respuesta.Resultado;
        }

        /// <summary>
        /// The pin comparison is not done here: pinIngresado is sent as typed and the service's
        /// boolean is returned.
        /// </summary>
        public async Task<bool> VerificarPinTarjeta(Guid personaId, string pinIngresado)
        {
            var verificarPinTarjetaRequest = new VerificarPinTarjetaRequest
            {
                PersonaId = personaId.ToString(),
                PinIngresado = pinIngresado,
            };

            var respuesta = await _tarjeta.VerificarPinTarjetaAsync(verificarPinTarjetaRequest);

            return respuesta.Resultado;
        }
    }
}
