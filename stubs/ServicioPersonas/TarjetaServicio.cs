// Stand-in del servicio de Personas: ServicioTarjeta sobre el almacén en memoria. Cada persona tiene
// una tarjeta actual, en su billetera; cada llamada mueve su estado o comprueba o cambia su PIN.
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Google.Protobuf;
using Grpc.Core;

namespace Valvidor.Personas.Simulado;

public class TarjetaServicio(Almacen almacen) : ServicioTarjeta.ServicioTarjetaBase
{
    /// <summary>Estados de los que una tarjeta ya no sale.</summary>
    private static readonly string[] Finales = ["Cancelada", "Vencida", "Robada", "Perdida"];

    /// <summary>Responde en el campo resultado de T si la persona tiene tarjeta y el cambio se hizo.</summary>
    private Task<T> Cambiar<T>(string personaId, Func<BilleteraGuardada, TarjetaActualResponse, bool> cambio) where T : IMessage<T>, new()
        => almacen.Con(() =>
        {
            var billetera = almacen.Billetera(personaId, conTarjeta: true);
            var respuesta = new T();
            respuesta.Descriptor.FindFieldByName("resultado").Accessor.SetValue(respuesta, billetera != null && cambio(billetera, billetera.Datos.TarjetaActual));
            return respuesta;
        });

    /// <summary>Lleva la tarjeta a estado si no está en un estado final y, cuando se dan, está en uno de desde.</summary>
    private Task<T> Mover<T>(string personaId, string estado, bool? activa, params string[] desde) where T : IMessage<T>, new()
        => Cambiar<T>(personaId, (_, tarjeta) => Mover(tarjeta, estado, activa, desde));

    private static bool Mover(TarjetaActualResponse tarjeta, string estado, bool? activa, params string[] desde)
    {
        if (Finales.Contains(tarjeta.EstadoTarjeta) || (desde.Length > 0 && !desde.Contains(tarjeta.EstadoTarjeta)))
            return false;
        tarjeta.EstadoTarjeta = estado;
        tarjeta.EstaActiva = activa ?? tarjeta.EstaActiva;
        return true;
    }

    /// <summary>La tarjeta nueva, virtual y activa, reemplaza a la actual; se entrega en la dirección de la persona.</summary>
    public override Task<NuevaTarjetaResponse> NuevaTarjeta(NuevaTarjetaRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            if (almacen.Billetera(request.PersonaId) is not { } billetera)
                return new NuevaTarjetaResponse { Resultado = false };
            billetera.Datos.TarjetaActual = new TarjetaActualResponse
            {
                EstadoTarjeta = "Activa", EstaActiva = true, EsFisica = false, RequireCambioPin = true,
                UltimosCuatroDigitos = RandomNumberGenerator.GetInt32(10_000).ToString("D4"),
                FechaExpiracion = DateTime.UtcNow.AddYears(4).ToString("o"),
                DireccionEntrega = almacen.Persona(request.PersonaId).Datos.Direccion?.Clone() ?? new DireccionResponse(),
            };
            (billetera.Pin, billetera.IntentosPinFallidos) = ("", 0);
            almacen.Log("Tarjeta nueva para la persona {PersonaId}, pedida por {Usuario}", request.PersonaId, request.UsuarioValvidor);
            return new NuevaTarjetaResponse { Resultado = true };
        });

    public override Task<ActivarTarjetaResponse> ActivarTarjeta(ActivarTarjetaRequest request, ServerCallContext context)
        => Cambiar<ActivarTarjetaResponse>(request.PersonaId, (_, tarjeta) =>
            tarjeta.UltimosCuatroDigitos == request.UltimosCuatrosNumerosTarjeta && Mover(tarjeta, "Activa", true));

    public override Task<BloquearTarjetaResponse> BloquearTarjeta(BloquearTarjetaRequest request, ServerCallContext context)
        => Mover<BloquearTarjetaResponse>(request.PersonaId, "Bloqueada", false, "Activa");

    public override Task<DesbloquearTarjetaResponse> DesbloquearTarjeta(DesbloquearTarjetaRequest request, ServerCallContext context)
        => Mover<DesbloquearTarjetaResponse>(request.PersonaId, "Activa", true, "Bloqueada");

    /// <summary>El OTP es el que EnviarOTPLogin envió al número de la persona.</summary>
    private bool OtpValido(string personaId, string tokenId, string otp)
        => almacen.ValidarOtp(tokenId, otp, almacen.Persona(personaId).Datos.NumeroCelular);

    public override Task<DesbloquearTarjetaValidandoOtpResponse> DesbloquearTarjetaValidandoOtp(DesbloquearTarjetaValidandoOtpRequest request, ServerCallContext context)
        => Cambiar<DesbloquearTarjetaValidandoOtpResponse>(request.PersonaId, (_, tarjeta) =>
            tarjeta.EstadoTarjeta == "Bloqueada" && OtpValido(request.PersonaId, request.TokenId, request.Otp) && Mover(tarjeta, "Activa", true));

    public override Task<SuspenderTarjetaResponse> SuspenderTarjeta(SuspenderTarjetaRequest request, ServerCallContext context)
        => Mover<SuspenderTarjetaResponse>(request.PersonaId, "Suspendida", false, "Activa", "Bloqueada");

    public override Task<ReactivarTarjetaResponse> ReactivarTarjeta(ReactivarTarjetaRequest request, ServerCallContext context)
        => Mover<ReactivarTarjetaResponse>(request.PersonaId, "Activa", true, "Suspendida", "Bloqueada");

    public override Task<CancelarTarjetaResponse> CancelarTarjeta(CancelarTarjetaRequest request, ServerCallContext context)
        => Mover<CancelarTarjetaResponse>(request.PersonaId, "Cancelada", false);

    public override Task<VencerTarjetaResponse> VencerTarjeta(VencerTarjetaRequest request, ServerCallContext context)
        => Mover<VencerTarjetaResponse>(request.PersonaId, "Vencida", false);

    public override Task<ReportarTarjetaRobadaResponse> ReportarTarjetaRobada(ReportarTarjetaRobadaRequest request, ServerCallContext context)
        => Mover<ReportarTarjetaRobadaResponse>(request.PersonaId, "Robada", false);

    /// <summary>Despachar la tarjeta la hace física; la entrega no cambia si está activa.</summary>
    public override Task<ConfirmarDespachoTarjetaResponse> ConfirmarDespachoTarjeta(ConfirmarDespachoTarjetaRequest request, ServerCallContext context)
        => Cambiar<ConfirmarDespachoTarjetaResponse>(request.PersonaId, (_, tarjeta) =>
        {
            if (!Mover(tarjeta, "Despachada", null))
                return false;
            tarjeta.EsFisica = true;
            return true;
        });

    public override Task<ConfirmarEntregaTarjetaResponse> ConfirmarEntregaTarjeta(ConfirmarEntregaTarjetaRequest request, ServerCallContext context)
        => Mover<ConfirmarEntregaTarjetaResponse>(request.PersonaId, "Entregada", null, "Despachada", "EntregaFallida");

    public override Task<ConfirmarRecepcionTarjetaResponse> ConfirmarRecepcionTarjeta(ConfirmarRecepcionTarjetaRequest request, ServerCallContext context)
        => Mover<ConfirmarRecepcionTarjetaResponse>(request.PersonaId, "Recibida", null, "Entregada");

    public override Task<EntregaTarjetaFallidaResponse> EntregaTarjetaFallida(EntregaTarjetaFallidaRequest request, ServerCallContext context)
        => Mover<EntregaTarjetaFallidaResponse>(request.PersonaId, "EntregaFallida", null, "Despachada");

    public override Task<EntregaTarjetaPerdidaResponse> EntregaTarjetaPerdida(EntregaTarjetaPerdidaRequest request, ServerCallContext context)
        => Mover<EntregaTarjetaPerdidaResponse>(request.PersonaId, "Perdida", false, "Despachada", "EntregaFallida");

    /// <summary>Un PIN son cuatro dígitos; cambiarlo quita el pedido de cambio y los intentos fallidos.</summary>
    private static bool CambiarPin(BilleteraGuardada billetera, string pin)
    {
        if (!Regex.IsMatch(pin, @"^\d{4}$"))
            return false;
        (billetera.Pin, billetera.IntentosPinFallidos, billetera.Datos.TarjetaActual.RequireCambioPin) = (pin, 0, false);
        return true;
    }

    public override Task<CambiarPinTarjetaResponse> CambiarPinTarjeta(CambiarPinTarjetaRequest request, ServerCallContext context)
        => Cambiar<CambiarPinTarjetaResponse>(request.PersonaId, (billetera, _) => CambiarPin(billetera, request.Pin));

    public override Task<CambiarPinValidandoOtpResponse> CambiarPinValidandoOtp(CambiarPinValidandoOtpRequest request, ServerCallContext context)
        => Cambiar<CambiarPinValidandoOtpResponse>(request.PersonaId, (billetera, _) =>
            OtpValido(request.PersonaId, request.TokenId, request.Otp) && CambiarPin(billetera, request.NuevoPin));

    /// <summary>Las transacciones de la tarjeta ya son los movimientos de la billetera: basta con que haya tarjeta.</summary>
    public override Task<SincronizarTransaccionesTarjetaResponse> SincronizarTransaccionesTarjeta(SincronizarTransaccionesTarjetaRequest request, ServerCallContext context)
        => Cambiar<SincronizarTransaccionesTarjetaResponse>(request.PersonaId, (_, _) => true);

    /// <summary>Tres intentos fallidos bloquean el PIN hasta DesbloquearPin.</summary>
    public override Task<VerificarPinTarjetaResponse> VerificarPinTarjeta(VerificarPinTarjetaRequest request, ServerCallContext context)
        => Cambiar<VerificarPinTarjetaResponse>(request.PersonaId, (billetera, _) =>
        {
            if (billetera.IntentosPinFallidos >= 3)
                return false;
            var correcto = billetera.Pin != "" && billetera.Pin == request.PinIngresado;
            billetera.IntentosPinFallidos = correcto ? 0 : billetera.IntentosPinFallidos + 1;
            return correcto;
        });
}
