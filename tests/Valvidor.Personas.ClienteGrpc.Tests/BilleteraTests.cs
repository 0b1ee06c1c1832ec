/*
 * Covers opening and reading a wallet, the card's delivery address, address messages and the PIN
 * lock, using the fixed person ids Luis and Ana. xUnit shares one ServicioSimulado across both
 * facts of this class, and any new Guid stands for a person with no wallet.
 */
using Grpc.Core;
using Valvidor.Personas.ClienteGrpc.Billetera.Comandos;
using static Valvidor.Personas.ClienteGrpc.Tests.ServicioSimulado;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>Abrir y leer una billetera, dirección de entrega y mensajes.</summary>
public class BilleteraTests(ServicioSimulado servicio) : IClassFixture<ServicioSimulado>
{
    [Fact]
    public async Task AbrirYLeerBilletera_UnaPorPersona()
    {
        Assert.True(await servicio.Billeteras.NuevaBilletera(Luis, "operador"));
        // A second wallet for the same person is refused, and so is a wallet for a Guid that names
        // no person.
        Assert.False(await servicio.Billeteras.NuevaBilletera(Luis, "operador"));
        Assert.False(await servicio.Billeteras.NuevaBilletera(Guid.NewGuid(), "operador"));

        var billetera = await servicio.Billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = Luis });
        Assert.Equal(("Activa", 0m, null), (billetera.EstadoBilletera, billetera.Saldo, billetera.TarjetaActual));
        Assert.Empty(billetera.UltimasTransacciones);
        Assert.Empty((await servicio.Billeteras.ConsultarTransaccionesBilletera(new ConsultarTransaccionesBilleteraCommand { PersonaId = Luis, FechaDesde = DateTime.UtcNow.AddDays(-1) })).Transacciones);

        // Reading a missing wallet throws NotFound, while the message calls below return false for
        // an unknown person.
        var error = await Assert.ThrowsAsync<RpcException>(() => servicio.Billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = Guid.NewGuid() }));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task DireccionDeEntregaYMensajes_CambianLaTarjetaActual()
    {
        Assert.True(await servicio.Billeteras.ActualizarDireccionEntrega(Ana, 9.01, -79.47, "Casa azul"));
        // This read assumes Ana already holds a current card; a null card would throw here instead
        // of failing an assertion.
        var direccion = (await servicio.Billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = Ana })).TarjetaActual.DireccionEntrega;
        Assert.Equal((9.01, -79.47, "Casa azul", true), (direccion.Latitud, direccion.Longitud, direccion.Descripcion, direccion.EsCorrecta));

        Assert.True(await servicio.Billeteras.EnviarMensajeSolicitudDireccionEntrega(Ana, "operador"));
        // Asking the person for a delivery address marks the stored one as not correct.
        Assert.False((await servicio.Billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = Ana })).TarjetaActual.DireccionEntrega.EsCorrecta);
        Assert.True(await servicio.Billeteras.EnviarMensajeIteractivoDireccion(Ana));
        Assert.False(await servicio.Billeteras.EnviarMensajeIteractivoDireccion(Guid.NewGuid()));

        // Tres PIN errados bloquean el PIN, aun el correcto, hasta DesbloquearPin.
        for (var i = 0; i < 3; i++)
            Assert.False(await servicio.Tarjetas.VerificarPinTarjeta(Ana, "0000"));
        Assert.False(await servicio.Tarjetas.VerificarPinTarjeta(Ana, "4321"));
        Assert.True(await servicio.Billeteras.DesbloquearPin(Ana));
        // DesbloquearPin is called on the wallet client, yet it clears the card's failed-attempt
        // count, so the same PIN now passes.
        Assert.True(await servicio.Tarjetas.VerificarPinTarjeta(Ana, "4321"));
    }
}
