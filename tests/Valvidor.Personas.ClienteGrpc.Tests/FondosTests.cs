/*
 * Runs one fact that moves funds through Ana's and Luis's wallets and checks the balances after
 * each step. Ana's balances are compared with the one read at the start, and a final history query
 * checks which movements were recorded and in what order.
 */
using Valvidor.Personas.ClienteGrpc.Billetera.Comandos;
using static Valvidor.Personas.ClienteGrpc.Tests.ServicioSimulado;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>Movimientos de fondos: la tarjeta de una persona se identifica con su id.</summary>
public class FondosTests(ServicioSimulado servicio) : IClassFixture<ServicioSimulado>
{
    /// <summary>
    /// Builds a purchase on Ana's card unless another card id is given. An empty numero draws a
    /// fresh Guid, so each call gets its own transaction number unless the test fixes one, such as
    /// recarga-1.
    /// </summary>
    private static TransaccionesBilleteraCommand Transaccion(decimal importe, string tarjetaId = "", string numero = "") => new()
    {
        Tipo = "Compra", TargetaId = tarjetaId == "" ? Ana.ToString() : tarjetaId, CodigoProceso = "000000", ImporteTransaccion = importe,
        FechaHoraTransaccion = DateTime.UtcNow, NumeroIdentificativoTransaccion = numero == "" ? Guid.NewGuid().ToString() : numero,
        CodigoActividadEstablecimiento = "5411", CodigoPaisAdquirente = "591", NumeroAutorizacion = "A1", TerminalId = "T1",
        Comercio = "Súper 99", IdentificadorComercio = "C99", Descripcion = "Movimiento de prueba"
    };

    private async Task<decimal> Saldo(Guid personaId)
        => (await servicio.Billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = personaId })).Saldo;

    [Fact]
    public async Task MoverFondos_AgregarDebitarTransferirYDenegar()
    {
        // Starting the window one second back makes the final history query cover every movement
        // in this fact.
        var inicio = DateTime.UtcNow.AddSeconds(-1);
        var saldo = await Saldo(Ana);

        Assert.True(await servicio.Billeteras.AgregarFondosBilletera(Transaccion(150.25m, numero: "recarga-1"), "PayCaddy"));
        // With Limit 1 only the newest transaction comes back, and it must be the top-up just
        // made.
        var billetera = await servicio.Billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = Ana, Limit = 1 });
        Assert.Equal(saldo + 150.25m, billetera.Saldo);
        var recarga = Assert.Single(billetera.UltimasTransacciones);
        Assert.Equal((Ana.ToString(), 150.25m, "PayCaddy", "recarga-1"), (recarga.TarjetaId, recarga.Valor, recarga.OrigenTransaccion, recarga.NumeroIdentificativoTransaccion));
        Assert.True(await servicio.Billeteras.ObtenerTransaccionAgregarFondosBilletera(new ObtenerTransaccionAgregarFondosBilleteraCommand { PersonaId = Ana, TransaccionId = "recarga-1" }));
        Assert.False(await servicio.Billeteras.ObtenerTransaccionAgregarFondosBilletera(new ObtenerTransaccionAgregarFondosBilleteraCommand { PersonaId = Ana, TransaccionId = "recarga-2" }));

        // The balance is now saldo + 150.25, so a debit of saldo + 150.26 exceeds it by one cent
        // and is refused.
        Assert.False(await servicio.Billeteras.DebitarFondos(Transaccion(saldo + 150.26m), "PayCaddy"));
        Assert.True(await servicio.Billeteras.DebitarFondos(Transaccion(50m), "PayCaddy"));
        Assert.Equal(saldo + 100.25m, await Saldo(Ana));

        await servicio.Billeteras.NuevaBilletera(Luis, "operador");
        Assert.True(await servicio.Billeteras.TransferirFondosBilletera(Ana, Luis, Transaccion(25m), "ValvidorWeb"));
        // Luis holds only the 25 he just received, so sending 25.01 is refused.
        Assert.False(await servicio.Billeteras.TransferirFondosBilletera(Luis, Ana, Transaccion(25.01m), "ValvidorWeb"));
        Assert.Equal((saldo + 75.25m, 25m), (await Saldo(Ana), await Saldo(Luis)));

        // A denied purchase is stored for a known card without changing the balance, while an
        // unknown card id is refused.
        Assert.True(await servicio.Billeteras.AgregarTransaccionDenegada(Transaccion(999m)));
        Assert.False(await servicio.Billeteras.AgregarTransaccionDenegada(Transaccion(999m, tarjetaId: Guid.NewGuid().ToString())));
        Assert.Equal(saldo + 75.25m, await Saldo(Ana));

        var desdeInicio = await servicio.Billeteras.ConsultarTransaccionesBilletera(new ConsultarTransaccionesBilleteraCommand { PersonaId = Ana, FechaDesde = inicio });
        // The debit and the outgoing transfer show as negative values and the denied 999 as
        // positive. The refused debit and the refused transfer leave no entry.
        Assert.Equal([150.25m, -50m, -25m, 999m], desdeInicio.Transacciones.Select(t => t.Valor));
        Assert.Empty((await servicio.Billeteras.ConsultarTransaccionesBilletera(new ConsultarTransaccionesBilleteraCommand { PersonaId = Ana, FechaDesde = DateTime.UtcNow.AddHours(1) })).Transacciones);
    }
}
