/*
 * Walks a card through its states with the wallet and card clients of ServicioSimulado, always for
 * the person Luis. TarjetaNueva gives each test a fresh card, and Tarjeta re-reads the wallet's
 * current card after every step. Card operations report a refused transition or input as false
 * rather than throwing.
 */
using Valvidor.Personas.ClienteGrpc.Billetera.Comandos;
using Valvidor.Personas.ClienteGrpc.Billetera.DTO;
using static Valvidor.Personas.ClienteGrpc.Tests.ServicioSimulado;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>Ciclo de vida, entrega, bloqueo y PIN de la tarjeta; cada prueba empieza con una tarjeta nueva de Luis.</summary>
public class TarjetaTests(ServicioSimulado servicio) : IClassFixture<ServicioSimulado>
{
    private async Task<TarjetaDTO> TarjetaNueva()
    {
        // The wallet result is not checked, so a wallet Luis already has does not stop the setup;
        // only the new card must succeed.
        await servicio.Billeteras.NuevaBilletera(Luis, "operador");
        Assert.True(await servicio.Tarjetas.NuevaTarjeta(Luis, "operador"));
        return await Tarjeta();
    }

    private async Task<TarjetaDTO> Tarjeta()
        => (await servicio.Billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = Luis })).TarjetaActual;

    [Fact]
    public async Task CicloDeVida_SuspenderReactivarActivarYEstadosFinales()
    {
        var tarjeta = await TarjetaNueva();
        // A new card starts active and requires a PIN change.
        Assert.Equal(("Activa", true, true), (tarjeta.EstadoTarjeta, tarjeta.EstaActiva, tarjeta.RequiereCambioPin));

        Assert.True(await servicio.Tarjetas.SuspenderTarjeta(Luis, "operador"));
        Assert.False((await Tarjeta()).EstaActiva);
        Assert.True(await servicio.Tarjetas.ReactivarTarjeta(Luis, "operador"));
        // Activation needs the card's last four digits; the wrong value is picked to differ from
        // them.
        Assert.False(await servicio.Tarjetas.ActivarTarjeta(Luis, tarjeta.UltimosCuatroDigitos == "0000" ? "1111" : "0000"));
        Assert.True(await servicio.Tarjetas.ActivarTarjeta(Luis, tarjeta.UltimosCuatroDigitos));
        Assert.True(await servicio.Tarjetas.CancelarTarjeta(Luis, "operador"));
        // A cancelled card cannot then expire, so expiry and theft each get a new card first.
        Assert.False(await servicio.Tarjetas.VencerTarjeta(Luis));

        await TarjetaNueva();
        Assert.True(await servicio.Tarjetas.VencerTarjeta(Luis));
        await TarjetaNueva();
        Assert.True(await servicio.Tarjetas.ReportarTarjetaRobada(Luis, "operador"));
        Assert.Equal(("Robada", false), ((await Tarjeta()).EstadoTarjeta, (await Tarjeta()).EstaActiva));
        // An unknown person cannot get a card.
        Assert.False(await servicio.Tarjetas.NuevaTarjeta(Guid.NewGuid(), "operador"));
    }

    [Fact]
    public async Task BloquearYDesbloquear_ConYSinOtp()
    {
        await TarjetaNueva();
        Assert.True(await servicio.Tarjetas.BloquearTarjeta(Luis));
        // Blocking an already blocked card is refused.
        Assert.False(await servicio.Tarjetas.BloquearTarjeta(Luis));
        Assert.True(await servicio.Tarjetas.DesbloquearTarjeta(Luis));

        Assert.True(await servicio.Tarjetas.BloquearTarjeta(Luis));
        // The OTP goes to Luis's current number. A wrong code leaves the card Bloqueada, and the
        // right one returns it to Activa.
        var envio = await servicio.Personas.EnviarOtpLogin((await servicio.Personas.ObtenerPersonaPorId(Luis)).NumeroCelular, "SMS");
        var codigo = servicio.CodigoOtp(envio.TokenId);
        Assert.False(await servicio.Tarjetas.DesbloquearTarjetaValidandoOtp(Luis, envio.TokenId, codigo == "000000" ? "111111" : "000000"));
        Assert.Equal("Bloqueada", (await Tarjeta()).EstadoTarjeta);
        Assert.True(await servicio.Tarjetas.DesbloquearTarjetaValidandoOtp(Luis, envio.TokenId, codigo));
        Assert.Equal("Activa", (await Tarjeta()).EstadoTarjeta);
    }

    [Fact]
    public async Task Pin_CambiarConYSinOtpYVerificar()
    {
        await TarjetaNueva();
        // A PIN containing a letter is refused. An accepted PIN clears RequiereCambioPin and then
        // verifies.
        Assert.False(await servicio.Tarjetas.CambiarPinTarjeta(Luis, "12a4"));
        Assert.True(await servicio.Tarjetas.CambiarPinTarjeta(Luis, "2468"));
        Assert.False((await Tarjeta()).RequiereCambioPin);
        Assert.True(await servicio.Tarjetas.VerificarPinTarjeta(Luis, "2468"));

        var envio = await servicio.Personas.EnviarOtpLogin((await servicio.Personas.ObtenerPersonaPorId(Luis)).NumeroCelular, "SMS");
        // Changing the PIN with an OTP replaces the old one, so 2468 no longer verifies.
        Assert.True(await servicio.Tarjetas.CambiarPinValidandoOtp(Luis, "1357", envio.TokenId, servicio.CodigoOtp(envio.TokenId)));
        Assert.False(await servicio.Tarjetas.VerificarPinTarjeta(Luis, "2468"));
        Assert.True(await servicio.Tarjetas.VerificarPinTarjeta(Luis, "1357"));
    }

    [Fact]
    public async Task Entrega_DespachoFallidaEntregaRecepcionYPerdida()
    {
        await TarjetaNueva();
        // Dispatch marks the card physical, and reception before a delivery is refused. Failed
        // delivery, delivery and reception then go through in that order.
        Assert.True(await servicio.Tarjetas.ConfirmarDespachoTarjeta(Luis, "operador"));
        Assert.True((await Tarjeta()).EsFisica);
        Assert.False(await servicio.Tarjetas.ConfirmarRecepcionTarjeta(Luis, "operador"));
        Assert.True(await servicio.Tarjetas.EntregaTarjetaFallida(Luis, "operador"));
        Assert.True(await servicio.Tarjetas.ConfirmarEntregaTarjeta(Luis, "operador"));
        Assert.True(await servicio.Tarjetas.ConfirmarRecepcionTarjeta(Luis, "operador"));

        await TarjetaNueva();
        Assert.True(await servicio.Tarjetas.ConfirmarDespachoTarjeta(Luis, "operador"));
        // After a card is reported lost in delivery, it cannot be dispatched again.
        Assert.True(await servicio.Tarjetas.EntregaTarjetaPerdida(Luis, "operador"));
        Assert.False(await servicio.Tarjetas.ConfirmarDespachoTarjeta(Luis, "operador"));
    }

    [Fact]
    public async Task SincronizarTransacciones_SoloConTarjeta()
    {
        await TarjetaNueva();
        Assert.True(await servicio.Tarjetas.SincronizarTransaccionesTarjeta(Luis));
        // Sync succeeds for Luis, who has a card, and returns false for an unknown person.
        Assert.False(await servicio.Tarjetas.SincronizarTransaccionesTarjeta(Guid.NewGuid()));
    }
}
