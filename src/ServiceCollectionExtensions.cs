/*
 * Registers four generated gRPC clients, each under its own name and all pointed at the same
 * service address, plus a scoped wrapper implementation for each client's interface, so one call
 * wires the whole set.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Personas.ClienteGrpc.Billetera.Wrapper;
using Valvidor.Personas.ClienteGrpc.Persona.Wrapper;
using Valvidor.Personas.ClienteGrpc.Prospecto.Wrapper;
using Valvidor.Personas.ClienteGrpc.Tarjeta.Wrapper;
namespace Valvidor.Personas.ClienteGrpc;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// serviceUrl is parsed inside each options delegate, which runs when a client is first built,
    /// so a null or malformed address fails then rather than during registration.
    /// </summary>
    public static IServiceCollection AddPersonaServiceClient(this IServiceCollection services, string serviceUrl)
    {
        // Distinct client names keep each client's options separate within the gRPC client
        // factory.
        services.AddGrpcClient<ServicioPersonas.ServicioPersonasClient>("ServicioPersonas_Persona", options =>
        {
            options.Address = new Uri(serviceUrl);
        });
        // Scoped lifetime gives one wrapper instance per dependency-injection scope, such as one
        // per request in ASP.NET Core.
        services.AddScoped<IPersonasClienteWrapper, PersonasClienteWrapper>();

        services.AddGrpcClient<ServicioProspecto.ServicioProspectoClient>("ServicioProspecto_Persona", options =>
        {
            options.Address = new Uri(serviceUrl);
        });
        services.AddScoped<IProspectoClienteWrapper, ProspectoClienteWrapper>();

        services.AddGrpcClient<ServicioBilleteras.ServicioBilleterasClient>("ServicioBilleteras_Persona", options =>
        {
            options.Address = new Uri(serviceUrl);
        });
        services.AddScoped<IBilleteraClienteWrapper, BilleteraClienteWrapper>();

        services.AddGrpcClient<ServicioTarjeta.ServicioTarjetaClient>("ServicioTarjeta_Persona", options =>
        {
            options.Address = new Uri(serviceUrl);
        });
        services.AddScoped<ITarjetaClienteWrapper, TarjetaClienteWrapper>();

        // Returning the same collection lets callers chain further registrations.
        return services;
    }
}
