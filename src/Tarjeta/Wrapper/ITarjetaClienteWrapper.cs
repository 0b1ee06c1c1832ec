using Valvidor.Personas.ClienteGrpc.Prospecto.Enum;

namespace Valvidor.Personas.ClienteGrpc.Tarjeta.Wrapper;

public interface ITarjetaClienteWrapper
{
    /// <summary>
    /// Realiza la acción de activar la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="ultimosCuatroNumerosTarjeta">Los ultimos números de la tarjeta actual del cliente.</param>
    /// <returns>True si la tarjeta ha sido activada.</returns>
    Task<bool> ActivarTarjeta(Guid personaId, string ultimosCuatroNumerosTarjeta);

    /// <summary>
    /// Realiza la acción de bloquear la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <returns>True si la tarjeta ha sido bloqueada.</returns>
    Task<bool> BloquearTarjeta(Guid personaId);

    /// <summary>
    /// Realiza la acción de desbloquear la tarjeta del cliente validando el otp.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="tokenId">Token generado por el provedor MFA/OTP.</param>
    /// <param name="otp">Código OTP.</param>
    /// <returns>True si la tarjeta ha sido desbloqueada.</returns>
    Task<bool> DesbloquearTarjetaValidandoOtp(Guid personaId, string tokenId, string otp);

    /// <summary>
    /// Realiza la acción de desbloquear la tarjeta del cliente sin necesidad de validar OTP.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <returns>True si la tarjeta ha sido desbloqueada.</returns>
    Task<bool> DesbloquearTarjeta(Guid personaId);

    /// <summary>
    /// Realiza la acción de cambiar el PIN de la tarjeta del cliente validando el otp.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="nuevoPin">PIN a cambiar.</param>
    /// <param name="tokenId">Token generado por el provedor MFA/OTP..</param>
    /// <param name="otp">Código OTP.</param>
    /// <returns>True si el PIN de la tarjeta ha sido cambiado.</returns>
    Task<bool> CambiarPinValidandoOtp(Guid personaId, string nuevoPin, string tokenId, string otp);

    /// <summary>
    /// Realiza la acción de cambiar el PIN de la tarjeta del cliente sin necesidad de validar OTP.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="pin">PIN a cambiar.</param>
    /// <returns>True si el PIN de la tarjeta ha sido cambiado.</returns>
    Task<bool> CambiarPinTarjeta(Guid personaId, string pin);

    /// <summary>
    /// Realiza la acción de cancelar la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la tarjeta ha sido cancelada.</returns>
    Task<bool> CancelarTarjeta(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de confirmar el despacho de la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si el despacho de la tarjeta ha sido confirmado.</returns>
    Task<bool> ConfirmarDespachoTarjeta(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de confirmar la entrega de la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la entrega de la tarjeta ha sido confirmada.</returns>
    Task<bool> ConfirmarEntregaTarjeta(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de confirmar la recepción de la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la recepción de la tarjeta ha sido confirmada.</returns>
    Task<bool> ConfirmarRecepcionTarjeta(Guid personaId,string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de registrar que la entrega de la tarjeta del cliente ha fallado.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la entrega fallida de la tarjeta ha sido registrada.</returns>
    Task<bool> EntregaTarjetaFallida(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de registrar la tarjeta del cliente como perdida durante la entrega.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la tarjeta ha sido registrada como perdida en la entrega.</returns>
    Task<bool> EntregaTarjetaPerdida(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de reemplazar la tarjeta actual del cliente por una nueva.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si se ha creado y activado la nueva tarjeta.</returns>
    Task<bool> NuevaTarjeta(Guid personaId,string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de reactivar la tarjeta cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la tarjeta ha sido reactivada/activada.</returns>
    Task<bool> ReactivarTarjeta(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de reportar la tarjeta como robada.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la tarjeta ha sido reportada como robada y bloqueada.</returns>
    Task<bool> ReportarTarjetaRobada(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de sincronizar las transacciones realizadas con la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <returns>True si las transacciones han sido sincronizadas.</returns>
    Task<bool> SincronizarTransaccionesTarjeta(Guid personaId);

    /// <summary>
    /// Realiza la acción de suspender la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="usuarioValvidor">Usuario Administrador que realiza la solicitud.</param>
    /// <returns>True si la tarjeta ha sido suspendida.</returns>
    Task<bool> SuspenderTarjeta(Guid personaId, string usuarioValvidor);

    /// <summary>
    /// Realiza la acción de vencer la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <returns>True si la tarjeta ha sido vencida.</returns>
    Task<bool> VencerTarjeta(Guid personaId);

    /// <summary>
    /// Realiza la acción de validar el PIN indicado con el de la tarjeta del cliente.
    /// </summary>
    /// <param name="personaId">The <see cref="Guid"/> representando el PersonaId del cliente.</param>
    /// <param name="pinIngresado">PIN actual del cliente.</param>
    /// <returns>True si el PIN corresponde a la tarjeta y es válido.</returns>
    Task<bool> VerificarPinTarjeta(Guid personaId, string pinIngresado);

}
