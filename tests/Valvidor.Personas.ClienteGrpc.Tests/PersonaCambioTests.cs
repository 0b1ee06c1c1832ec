/*
 * Exercises the write operations of the persons and prospects clients against ServicioSimulado and
 * reads each change back through ObtenerPersonaPorId. Ana and Luis are person ids imported
 * statically from the fixture. IClassFixture gives the whole class one fixture instance, and xUnit
 * does not fix test order. A change made in one test, such as Luis's new number, is therefore
 * visible to the others, so such values are read from the service rather than hardcoded.
 */
using Valvidor.Personas.ClienteGrpc.Persona.Comandos;
using Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;
using static Valvidor.Personas.ClienteGrpc.Tests.ServicioSimulado;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>Cambios de los datos de una persona, crédito, validaciones y APC.</summary>
public class PersonaCambioTests(ServicioSimulado servicio) : IClassFixture<ServicioSimulado>
{
    [Fact]
    public async Task ActualizarDatos_DireccionKycCorreoYCelular()
    {
        Assert.True(await servicio.Personas.ActualizarDireccionPersona(new Persona.Comandos.ActualizarDireccionCommand
        {
            PersonaId = Ana, Linea1 = "Vía España 120", Linea2 = "Apto 4", Provincia = "Panamá", Ciudad = "Panamá", Pais = "PA",
            CodigoZip = "0816", Latitud = 8.99, Longitud = -79.51, Detalle = "Junto a la farmacia"
        }));
        // El KYC lleva solo los datos que se tienen: los demás quedan como estaban.
        Assert.True(await servicio.Personas.ActualizarKycPersona(new ActualizarKycPersonaCommand { PersonaId = Ana, EstadoCivil = "Soltera", PoliticamenteExpuesto = true }));
        // SituacionLaboral was not in the KYC command, so its expected value comes from Ana's
        // existing data. The address Detalle reads back as Direccion.Descripcion.
        var ana = await servicio.Personas.ObtenerPersonaPorId(Ana);
        Assert.Equal(("Vía España 120", "Junto a la farmacia", "Soltera", "Empleada", true),
            (ana.Direccion!.Linea1, ana.Direccion.Descripcion, ana.Cumplimiento!.EstadoCivil, ana.Cumplimiento.SituacionLaboral, ana.PoliticamenteExpuesto));

        // Changing the email needs an OTP, so the send must come first. CodigoOtp then reads, from
        // the fixture, the code it issued for that token.
        var envio = await servicio.Personas.EnviarOtpLogin(ana.NumeroCelular, "SMS");
        var correo = await servicio.Personas.ActualizarCorreoElectronico(Ana, "ana.nueva@correo.test", envio.TokenId, servicio.CodigoOtp(envio.TokenId));
        Assert.Equal("ana.nueva@correo.test", correo.CorreoElectronico);

        // The old number is read before the change so it can be found afterwards in
        // NumerosCelularAnteriores.
        var anterior = (await servicio.Personas.ObtenerPersonaPorId(Luis)).NumeroCelular;
        var celular = await servicio.Personas.ActualizarCelularPersona(Luis, "+50760001111", "an-2026-0099");
        Assert.Equal((Luis, "+50760001111"), (celular.PersonaId, celular.NumeroCelular));
        Assert.Contains(anterior, (await servicio.Personas.ObtenerPersonaPorId(Luis)).NumerosCelularAnteriores);

        // Un prospecto con la identificación de Ana es Ana: ella se queda con el número del prospecto.
        await servicio.Prospectos.CrearProspectoCentralesAutorizados(new CrearProspectoCentralesAutorizadosCommand
        {
            NumeroCelular = "+50760002222", Identificacion = ana.Identificacion, TipoIdentificacion = "Cedula"
        });
        // The duplicate resolution takes only the prospect's id and returns the id of the person
        // who keeps the number. The next line confirms it by reading Ana's current number.
        var prospecto = await servicio.Prospectos.BuscarProspectoPorNumeroCelular(new BuscarProspectoPorNumeroCelularCommand { NumeroCelular = "+50760002222" });
        Assert.Equal(Ana, await servicio.Personas.ActualizarCelularPersonaProspectoDuplicado(prospecto.Id));
        Assert.Equal("+50760002222", (await servicio.Personas.ObtenerPersonaPorId(Ana)).NumeroCelular);
    }

    [Fact]
    public async Task CategoriaYLineaDeCredito_CambianCupoYPermiso()
    {
        // Three updates run in order: new category and cupo, then the product's PermiteCreditos
        // turned off, then the credit line state recomputed. The last returns true for a known
        // person and false for an unknown id.
        Assert.True(await servicio.Personas.ActualizarCategoriaPersona(new ActualizarCategoriaPersonaCommand { PersonaId = Ana, Categoria = "B", Cupo = 2000, UsuarioValvidor = "operador" }));
        Assert.True(await servicio.Personas.ActualizarParametrosProductoCredito(new ActualizarParametrosProductoCreditoCommand { PersonaId = Ana, PermiteCreditos = false, UsuarioValvidor = "operador" }));
        Assert.True(await servicio.Personas.ActualizarEstadoLineaCredito(Ana));

        var ana = await servicio.Personas.ObtenerPersonaPorId(Ana);
        // Cupo is the 2000 sent; the available 1700 is what the fixture reports for Ana, not a
        // value this test sends.
        Assert.Equal(("B", 2000m, 1700m), (ana.Clasificacion, ana.Cupo, ana.CupoDisponible));
        // Turning off the product flag also turns off PermiteCreditos and PuedeHacerCreditos on
        // the person.
        Assert.Equal((false, false, false), (ana.ProductoCredito!.PermiteCreditos, ana.PermiteCreditos, ana.PuedeHacerCreditos));
        Assert.False(await servicio.Personas.ActualizarEstadoLineaCredito(Guid.NewGuid()));
    }

    [Fact]
    public async Task ProductoDeCredito_CrearActivarValidarYDesactivar()
    {
        // The agreement id returned on creation must be the one the product reports, first in
        // state Creado.
        var acuerdo = await servicio.Personas.CrearProductoCredito(Luis);
        var producto = await servicio.Personas.ObtenerProductoCredito(Luis);
        Assert.Equal((acuerdo, "Creado"), (producto.AcuerdoCreditoId, producto.EstadoProductoCredito));
        Assert.True(producto.FechaExpiracion > producto.FechaInicio);

        // Luis's number is read here rather than written as a constant because another test in
        // this class changes it.
        var numero = (await servicio.Personas.ObtenerPersonaPorId(Luis)).NumeroCelular;
        // Before activation the validation reports no active product. Afterwards it returns Luis,
        // the same agreement id and the annual rate of 30 that the fixture serves.
        Assert.False((await servicio.Personas.ValidarPersonaParaCredito(numero, 100, "Tienda Rosa")).TieneProductoCreditoActivo);
        Assert.True(await servicio.Personas.ActivarProductoCredito(Luis, "operador"));
        var validacion = await servicio.Personas.ValidarPersonaParaCredito(numero, 100, "Tienda Rosa");
        Assert.Equal((Luis, true, acuerdo, 30m), (validacion.PersonaId, validacion.TieneProductoCreditoActivo, validacion.AcuerdoCreditoId, validacion.TasaInteresAnual));

        // Deactivation moves the product to Inactivo and keeps the reason text as its Mensaje.
        Assert.True(await servicio.Personas.DesactivarProductoCredito(Luis, "operador", "Mora de 90 días"));
        var luis = await servicio.Personas.ObtenerPersonaPorId(Luis);
        Assert.Equal(("Inactivo", "Mora de 90 días"), (luis.ProductoCredito!.EstadoProductoCredito, luis.ProductoCredito.Mensaje));
    }

    [Fact]
    public async Task Validaciones_AprobarConEvidenciaYProcesarManualmente()
    {
        // The stored evidence URL ends with the validation name plus the given extension, so
        // Nombre and ExtensionArchivoEvidencia together form the file name.
        using var evidencia = new MemoryStream([1, 2, 3]);
        Assert.True(await servicio.Personas.AprobarValidacion(new AprobarValidacionCommand
        {
            PersonaId = Ana, Nombre = "VerificacionPEP", Aprobada = true, UsuarioValvidorUltimaActualizacion = "operador",
            Evidencia = evidencia, ExtensionArchivoEvidencia = ".pdf"
        }));
        // Assert.Single with a predicate also fails if the name appears more than once.
        var pep = Assert.Single(await servicio.Personas.ObtenerValidaciones(Ana), v => v.Nombre == "VerificacionPEP");
        Assert.Equal((true, false), (pep.Aprobada, pep.Procesada));
        Assert.EndsWith("/VerificacionPEP.pdf", pep.UrlEvidencia);

        // Manual processing sets Procesada and records the given user. An unknown validation name
        // returns false rather than throwing.
        Assert.True(await servicio.Personas.ProcesarValidacionManualmente(Ana, "VerificacionPEP", "supervisor"));
        pep = Assert.Single(await servicio.Personas.ObtenerValidaciones(Ana), v => v.Nombre == "VerificacionPEP");
        Assert.Equal((true, "supervisor"), (pep.Procesada, pep.UsuarioValvidor));
        Assert.False(await servicio.Personas.ProcesarValidacionManualmente(Ana, "NoExiste", "supervisor"));
    }

    [Fact]
    public async Task ReporteApc_NombresPorPartesYActualizaciones()
    {
        var reporte = await servicio.Personas.ObtenerPersonaParaReporteAPC(Ana);
        Assert.Equal(("Ana", "María", "Pérez", "Gómez"), (reporte.PrimerNombre, reporte.SegundoNombre, reporte.PrimerApellido, reporte.SegundoApellido));

        // Builds the same command for any person id so that a known and an unknown id can both be
        // sent. Only the known one returns true.
        var comando = (Guid personaId) => new ActualizarUltimoReporteAPCCommand
        {
            PersonaId = personaId, ReporteAPCId = Guid.NewGuid(), FechaUltimaGeneracionReporteAPC = DateTime.UtcNow, TipoReporteAPC = "Mensual"
        };
        Assert.True(await servicio.Personas.ActualizarUltimoReporteAPCAPC(comando(Ana)));
        Assert.False(await servicio.Personas.ActualizarUltimoReporteAPCAPC(comando(Guid.NewGuid())));
        // The bulk APC update takes no arguments and reports success as true.
        Assert.True(await servicio.Personas.ActualizarPersonasInformacionAPC());
    }
}
