/*
 * Covers reads through the persons client: a raw generated client on a channel from
 * GrpcChannelFactory, lookups, text and filter search, OTP and identity logins, and the security
 * question. Numbers and identifications are taken from the fetched person, not hardcoded. Missing
 * records and wrong codes surface as RpcException with NotFound or PermissionDenied.
 */
using Grpc.Core;
using Valvidor.Comun.Filtros;
using Valvidor.Personas.ClienteGrpc.Factory;
using static Valvidor.Personas.ClienteGrpc.Tests.ServicioSimulado;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>Consultas de personas, búsqueda, login y pregunta de seguridad.</summary>
public class PersonaConsultaTests(ServicioSimulado servicio) : IClassFixture<ServicioSimulado>
{
    [Fact]
    public async Task CanalDeLaFabrica_LlamaAlServicioConUnClienteGenerado()
    {
        // Builds the generated client directly instead of going through the wrappers, so only the
        // factory's channel to servicio.Url is under test. The channel is disposed when the test
        // ends.
        using var canal = new GrpcChannelFactory().CreateChannel(servicio.Url);
        var cliente = new ServicioPersonas.ServicioPersonasClient(canal);

        var persona = await cliente.ObtenerPersonaPorIdAsync(new ObtenerPersonaPorIdRequest { PersonaId = Ana.ToString() });
        Assert.Equal("Ana María Pérez Gómez", persona.NombreCompleto);
    }

    [Fact]
    public async Task ConsultarPersona_PorIdNumeroEIdentificacion()
    {
        var persona = await servicio.Personas.ObtenerPersonaPorId(Ana);
        // The ! operators assume Ana has an address, a wallet and a card in the fixture, since
        // these are nullable on the DTO.
        Assert.Equal(("Ana María", "Calle 50, Edificio Torre Global", "4821"),
            (persona.Nombres, persona.Direccion!.Linea1, persona.Billetera!.Tarjeta!.UltimosCuatroDigitos));
        // La tarjeta de Ana es virtual y está activa.
        Assert.Equal((false, true), (persona.Billetera.Tarjeta.EsFisica, persona.Billetera.Tarjeta.EstaActiva));
        Assert.Equal("Activo", persona.ProductoCredito!.EstadoProductoCredito);

        Assert.Equal(Ana, (await servicio.Personas.ObtenerPersonaPorNumeroCelular(persona.NumeroCelular)).PersonaId);
        Assert.Equal(Ana, (await servicio.Personas.ObtenerPersonaPorIdentificacion(persona.Identificacion)).PersonaId);

        // An unknown id throws rather than returning null.
        var error = await Assert.ThrowsAsync<RpcException>(() => servicio.Personas.ObtenerPersonaPorId(Guid.NewGuid()));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task BuscarPersonas_PorTextoYPorFiltros()
    {
        // The lowercase query matches the name Pérez. Page 0 holds the only match while page 1
        // with size 10 is empty, so pages count from zero.
        Assert.Equal([Ana], (await servicio.Personas.BuscarPersonaPorQuery("pérez", 0, 10)).Select(p => p.PersonaId));
        Assert.Empty(await servicio.Personas.BuscarPersonaPorQuery("pérez", 1, 10));

        // El valor de cada filtro viaja como texto, sea número o cadena.
        var porCupo = await servicio.Personas.BuscarPersonaPorFiltro([new Filtro { Campo = "cupo", Operador = ">", Valor = 1000 }]);
        Assert.Equal([Ana], porCupo.Select(p => p.PersonaId));
        // OperadorLogico on the second filter decides how it joins the first. With OR the search
        // gives Ana by cupo and Luis by name, ordered by nombres ascending; with AND no person
        // satisfies both.
        var anaOLuis = await servicio.Personas.BuscarPersonaPorFiltro(
            [new Filtro { Campo = "cupo", Operador = ">", Valor = 1000 }, new Filtro { Campo = "nombres", Operador = "contiene", Valor = "luis", OperadorLogico = "OR" }],
            sortBy: "nombres", sortOrder: "asc");
        Assert.Equal([Ana, Luis], anaOLuis.Select(p => p.PersonaId));
        Assert.Empty(await servicio.Personas.BuscarPersonaPorFiltro(
            [new Filtro { Campo = "cupo", Operador = ">", Valor = 1000 }, new Filtro { Campo = "nombres", Operador = "contiene", Valor = "luis", OperadorLogico = "AND" }]));
    }

    [Fact]
    public async Task Login_ConOtpVerificacionYValidacionFacial()
    {
        var persona = await servicio.Personas.ObtenerPersonaPorId(Luis);
        var envio = await servicio.Personas.EnviarOtpLogin(persona.NumeroCelular, "SMS");
        Assert.Equal(Luis, envio.PersonaId);
        var codigo = servicio.CodigoOtp(envio.TokenId);

        // The wrong code is picked to differ from the real one: 111111 if the real code is 000000,
        // otherwise 000000.
        var error = await Assert.ThrowsAsync<RpcException>(() => servicio.Personas.LoginConOtp(persona.NumeroCelular, codigo == "000000" ? "111111" : "000000", envio.TokenId));
        Assert.Equal(StatusCode.PermissionDenied, error.StatusCode);
        // The real code still works on the same token after the rejected attempt.
        var sesion = await servicio.Personas.LoginConOtp(persona.NumeroCelular, codigo, envio.TokenId);
        Assert.Equal((Luis, "Luis Castillo"), (sesion.PersonaId, sesion.NombreCompleto));

        // Identity-verification login goes by AnalisisDocumentosId and facial login by
        // Identificacion; both lead to Luis.
        Assert.Contains(Luis.ToString(), await servicio.Personas.ObtenerUrlValidacion(persona.Identificacion));
        Assert.Equal(Luis, (await servicio.Personas.LoginConVerificacionIdentidad(persona.AnalisisDocumentosId)).PersonaId);
        Assert.Equal(Luis, (await servicio.Personas.LoginConValidacionFacial(persona.Identificacion)).PersonaId);
    }

    [Fact]
    public async Task PreguntaDeSeguridad_ObtenerValidarYActualizar()
    {
        var pregunta = await servicio.Personas.ObtenerPreguntaDeSeguridad(Ana);
        Assert.Equal("¿Cuál es el nombre de tu primera mascota?", pregunta.PreguntaDeSeguridad);
        // An answer padded with spaces is accepted, so the comparison tolerates surrounding
        // whitespace; a different answer is not.
        Assert.True(await servicio.Personas.ValidarPreguntaDeSeguridad(Ana, pregunta.PreguntaDeSeguridadId, " firulais "));
        Assert.False(await servicio.Personas.ValidarPreguntaDeSeguridad(Ana, pregunta.PreguntaDeSeguridadId, "Rex"));

        // After the update, the new question id is returned and the new answer validates. An
        // unknown person yields false, not an exception.
        var otra = Guid.Parse("9a3b4c5d-1e2f-4a6b-8c7d-0e1f2a3b4c50");
        Assert.True(await servicio.Personas.ActualizarPreguntaSeguridad(new Persona.Comandos.ActualizarPreguntaSeguridadCommand
        {
            PersonaId = Ana, PreguntaSeguridadId = otra, PreguntaSeguridad = "¿Cuál fue tu primer colegio?", Respuesta = "San Agustín"
        }));
        Assert.Equal(otra, (await servicio.Personas.ObtenerPreguntaDeSeguridad(Ana)).PreguntaDeSeguridadId);
        Assert.True(await servicio.Personas.ValidarPreguntaDeSeguridad(Ana, otra, "San Agustín"));
        Assert.False(await servicio.Personas.ValidarPreguntaDeSeguridad(Guid.NewGuid(), otra, "San Agustín"));
    }
}
