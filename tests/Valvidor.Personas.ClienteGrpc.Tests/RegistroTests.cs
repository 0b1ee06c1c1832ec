/*
 * Checks that AddPersonaServiceClient, given only a service address, registers the persons,
 * prospects, wallet and card wrapper interfaces so each resolves to its concrete wrapper. No call
 * is made, so no server has to listen at that address.
 */
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Personas.ClienteGrpc.Billetera.Wrapper;
using Valvidor.Personas.ClienteGrpc.Persona.Wrapper;
using Valvidor.Personas.ClienteGrpc.Prospecto.Wrapper;
using Valvidor.Personas.ClienteGrpc.Tarjeta.Wrapper;

namespace Valvidor.Personas.ClienteGrpc.Tests;

public class RegistroTests
{
    [Fact]
    public void AddPersonaServiceClient_DaLosCuatroWrappersDesdeUnScope()
    {
        var services = new ServiceCollection().AddPersonaServiceClient("http://127.0.0.1:5080");
        using var proveedor = services.BuildServiceProvider();
        // Provider and scope are both disposed at the end, along with any disposable services they
        // created.
        using var scope = proveedor.CreateScope();

        Assert.IsType<PersonasClienteWrapper>(scope.ServiceProvider.GetRequiredService<IPersonasClienteWrapper>());
        Assert.IsType<ProspectoClienteWrapper>(scope.ServiceProvider.GetRequiredService<IProspectoClienteWrapper>());
        Assert.IsType<BilleteraClienteWrapper>(scope.ServiceProvider.GetRequiredService<IBilleteraClienteWrapper>());
        Assert.IsType<TarjetaClienteWrapper>(scope.ServiceProvider.GetRequiredService<ITarjetaClienteWrapper>());
    }
}
