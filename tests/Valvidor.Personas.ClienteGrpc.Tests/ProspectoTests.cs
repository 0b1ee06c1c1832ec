/*
 * Drives the prospects client through enrollment: creation, lookups, consents, contact and KYC
 * data, number changes, identity documents and back-office decisions. Each step checks the state
 * the call returns. Every test makes its own prospect with a random number from NumeroNuevo, so
 * tests sharing the class fixture never work on the same record. CrearProspecto creates the
 * prospect through the risk-centrals path, then returns the ProspectoDTO found by number, whose Id
 * later calls use.
 */
using Grpc.Core;
using Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;
using Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>Enrolamiento de prospectos; cada prueba crea su propio prospecto.</summary>
public class ProspectoTests(ServicioSimulado servicio) : IClassFixture<ServicioSimulado>
{
    /// <summary>
    /// Random.Next excludes its upper bound, so a seven-digit value from 1000000 to 9999998 follows
    /// the prefix; for example, 4821337 gives +50764821337.
    /// </summary>
    private static string NumeroNuevo() => "+5076" + Random.Shared.Next(1_000_000, 9_999_999);

    /// <summary>
    /// All prospects created through here share the default identification, which later assertions
    /// on IdentificacionIngresada and Identificacion expect.
    /// </summary>
    private async Task<ProspectoDTO> CrearProspecto(string numero, string identificacion = "8-900-1234")
    {
        await servicio.Prospectos.CrearProspectoCentralesAutorizados(new CrearProspectoCentralesAutorizadosCommand
        {
            NumeroCelular = numero, Identificacion = identificacion, TipoIdentificacion = "Cedula"
        });
        return await servicio.Prospectos.BuscarProspectoPorNumeroCelular(new BuscarProspectoPorNumeroCelularCommand { NumeroCelular = numero });
    }

    [Fact]
    public async Task CrearProspecto_CentralesAutorizadosYReferido()
    {
        var creado = await servicio.Prospectos.CrearProspectoCentralesAutorizados(new CrearProspectoCentralesAutorizadosCommand
        {
            NumeroCelular = NumeroNuevo(), Identificacion = "8-900-1234", TipoIdentificacion = "Cedula"
        });
        // A prospect created through this call starts in state CentralesAutorizados.
        Assert.Equal("CentralesAutorizados", creado.EstadoProspecto);

        var numeroReferido = NumeroNuevo();
        // Creating a referred prospect returns only a bool, so the test finds it by number to
        // check EsReferido and its Referido state.
        Assert.True(await servicio.Prospectos.NuevoProspectoReferido(new NuevoProspectoReferidoCommand
        {
            ComercioId = Guid.NewGuid(), VendedorId = Guid.NewGuid(), NombreVendedor = "Rosa", NombreComercio = "Tienda Rosa",
            NumeroCelular = numeroReferido, Pais = "PA"
        }));
        var referido = await servicio.Prospectos.BuscarProspectoPorNumeroCelular(new BuscarProspectoPorNumeroCelularCommand { NumeroCelular = numeroReferido });
        Assert.True(referido.EsReferido);
        Assert.Equal("Referido", referido.EstadoProspecto);
    }

    [Fact]
    public async Task ConsultarProspecto_PorIdNumeroParametrosYDocumentos()
    {
        var numero = NumeroNuevo();
        var encontrado = await CrearProspecto(numero);

        var prospecto = await servicio.Prospectos.ObtenerProspecto(encontrado.Id);
        Assert.Equal(numero, prospecto.NumeroCelular);
        // IdentificacionIngresada keeps the identification given at creation. The analysis
        // parameters carry the same id and number and mark a new enrollment.
        Assert.Equal("8-900-1234", prospecto.IdentificacionIngresada);
        var parametros = await servicio.Prospectos.ObtenerParametrosAnalisis(encontrado.Id);
        Assert.Equal(encontrado.Id, parametros.ProspectoId);
        Assert.Equal(numero, parametros.NumeroCelular);
        Assert.True(parametros.EsNuevoEnrolamiento);
        var documentos = await servicio.Prospectos.ObtenerEstadoDocumentos(encontrado.Id);
        // A fresh prospect is expected to have exactly three documents still pending.
        Assert.Equal(3, documentos.DocumentosPorEstado.Count(d => d.EstadoDocumento == "Pendiente"));

        // An unknown prospect id throws with NotFound.
        var error = await Assert.ThrowsAsync<RpcException>(() => servicio.Prospectos.ObtenerProspecto(Guid.NewGuid()));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task Consentimientos_MuevenElEstadoSegunLaRespuesta()
    {
        var id = (await CrearProspecto(NumeroNuevo())).Id;

        // Each consent call returns the resulting state, and a refusal does not block a later
        // authorization. Data treatment goes from rejected to authorized, and the risk centrals go
        // from not authorized to authorized.
        Assert.Equal("DatosPersonalesRechazados", (await servicio.Prospectos.AutorizarTratamientoDatos(new AutorizarTratamientoDatosCommand { ProspectoId = id, Autorizo = false })).EstadoPropecto);
        Assert.Equal("DatosPersonalesAutorizados", (await servicio.Prospectos.AutorizarTratamientoDatos(new AutorizarTratamientoDatosCommand { ProspectoId = id, Autorizo = true })).EstadoPropecto);
        Assert.Equal("CentralesNoAutorizados", (await servicio.Prospectos.AutorizaCentralesDeRiesgo(new AutorizaCentralesDeRiesgoCommand { ProspectoId = id, Autorizo = false })).EstadoPropecto);
        Assert.Equal("CentralesAutorizados", (await servicio.Prospectos.AutorizaCentralesDeRiesgo(new AutorizaCentralesDeRiesgoCommand { ProspectoId = id, Autorizo = true })).EstadoPropecto);
    }

    [Fact]
    public async Task DatosDelProspecto_CorreoDireccionCumplimientosYPregunta()
    {
        var id = (await CrearProspecto(NumeroNuevo())).Id;
        const string correo = "prospecto@correo.test";

        // Un reenvío con el token del primer envío manda otro código bajo el mismo token.
        var tokenId = await servicio.Prospectos.EnviarOtpValidacionCorreo(new EnviarOtpValidacionCorreoCommand { ProspectoId = id, CorreoElectronico = correo });
        servicio.CodigoOtp(tokenId);
        Assert.Equal(tokenId, await servicio.Prospectos.EnviarOtpValidacionCorreo(new EnviarOtpValidacionCorreoCommand { ProspectoId = id, CorreoElectronico = correo, TokenId = tokenId }));
        // envio: 2 selects the code of the second send under the shared token; that second code is
        // the one the email update accepts.
        var codigo = servicio.CodigoOtp(tokenId, envio: 2);
        // Wraps the email update so the same command can be sent first with a wrong PIN, which
        // fails with PermissionDenied. It is then sent with the right PIN, which moves the
        // prospect to CorreoProcesado.
        var correoConCodigo = (string pin) => servicio.Prospectos.ActualizarCorreoElectronicoProspecto(new ActualizarCorreoElectronicoProspectoCommand
        {
            ProspectoId = id, CorreoElectronico = correo, TokenId = tokenId, PinId = pin
        });
        var error = await Assert.ThrowsAsync<RpcException>(() => correoConCodigo(codigo == "000000" ? "111111" : "000000"));
        Assert.Equal(StatusCode.PermissionDenied, error.StatusCode);
        Assert.Equal("CorreoProcesado", (await correoConCodigo(codigo)).EstadoPropecto);

        // The address update and then the KYC update with two personal references each return
        // their processed state.
        Assert.Equal("DireccionProcesado", (await servicio.Prospectos.ActualizarDireccionProspecto(new ActualizarDireccionCommand
        {
            ProspectoId = id, Linea1 = "Calle 1", Linea2 = "Casa 2", Provincia = "Panamá", Ciudad = "Panamá", Pais = "PA", CodigoZip = "0801", DetalleLugar = "Esquina"
        })).EstadoPropecto);
        Assert.Equal("KYCProcesado", (await servicio.Prospectos.ActualizarCumplimientos(new ActualizarCumplimientosCommand
        {
            ProspectoId = id, EstadoCivil = "Soltero", SituacionLaboral = "Empleado", IngresosMensuales = "1800", ProfesionOcupacion = "Chef",
            NombreReferencia1 = "Ana", NumeroTelefonico1 = "+50760000001", ParentescoReferencia1 = "Amiga",
            NombreReferencia2 = "Juan", NumeroTelefonico2 = "+50760000002", ParentescoReferencia2 = "Primo"
        })).EstadoPropecto);
        // Only the prospect id is sent; the risk result Aprobado, cupo 540 and class A are what
        // the fixture answers for it.
        var complementarios = await servicio.Prospectos.ActualizarDatosComplementarios(new ActualizarDatosComplementariosCommand { ProspectoId = id });
        Assert.Equal(("CentralesProcesados", "Aprobado", 540m, "A"), (complementarios.EstadoProspecto, complementarios.ResultadoConsultaRiesgo, complementarios.Cupo, complementarios.Clasificacion));

        // Takes the first offered question and sends back its own id and text with an answer.
        // Saving it ends the enrollment in Finalizado.
        var pregunta = (await servicio.Prospectos.ObtenerPreguntasDeSeguridad(id)).Preguntas.First();
        Assert.Equal("Finalizado", (await servicio.Prospectos.ActualizarPreguntaDeSeguridad(new ActualizarPreguntaDeSeguridadCommand
        {
            ProspectoId = id, PreguntaSeguridadId = pregunta.Id, PreguntaSeguridad = pregunta.Pregunta, Respuesta = "Rex"
        })).EstadoPropecto);
    }

    [Fact]
    public async Task CambioDeNumero_LlegaAlProspectoYResuelveElDuplicado()
    {
        var id = (await CrearProspecto(NumeroNuevo())).Id;
        var otroNumero = NumeroNuevo();
        // A second prospect already holds otroNumero, so moving the first one to it creates a
        // duplicate number.
        var otro = await CrearProspecto(otroNumero);

        Assert.True(await servicio.Prospectos.ActualizarNumeroCelularProspecto(new ActualizarNumeroCelularProspectoCommand { ProspectoId = id, NumeroCelular = otroNumero }));
        Assert.Equal(otroNumero, (await servicio.Prospectos.ObtenerProspecto(id)).NumeroCelular);
        // An unknown prospect id returns false rather than throwing.
        Assert.False(await servicio.Prospectos.ActualizarNumeroCelularProspecto(new ActualizarNumeroCelularProspectoCommand { ProspectoId = Guid.NewGuid(), NumeroCelular = otroNumero }));

        // Resolving the duplicate for the first prospect keeps it with the new number and marks
        // the other prospect Sustituido.
        var duplicado = await servicio.Prospectos.ActualizarNumeroCelularProspectoDuplicado(new ActualizarNumeroCelularProspectoDuplicadoCommand { ProspectoId = id });
        Assert.Equal((id, otroNumero), (duplicado.Id, duplicado.NumeroCelular));
        Assert.Equal("Sustituido", (await servicio.Prospectos.ObtenerProspecto(otro.Id)).EstadoProspecto);
    }

    [Fact]
    public async Task DocumentosDeIdentidad_FotosAnalisisYSeleccion()
    {
        var id = (await CrearProspecto(NumeroNuevo())).Id;

        Assert.True(await servicio.Prospectos.ActualizarFotoFrontal(id, "https://fotos.test/frontal.jpg"));
        // Document analysis is refused while only the front photo exists. Once the back photo is
        // stored, the state becomes ProcesoEntregaDocumentosFinalizado and analysis succeeds.
        Assert.False(await servicio.Prospectos.ActualizarResultadoAnalisisDocumentos(id));
        Assert.True(await servicio.Prospectos.ActualizarFotoPosterior(id, "https://fotos.test/posterior.jpg"));
        var prospecto = await servicio.Prospectos.ObtenerProspecto(id);
        Assert.Equal(("ProcesoEntregaDocumentosFinalizado", "https://fotos.test/frontal.jpg", "https://fotos.test/posterior.jpg"),
            (prospecto.EstadoProspecto, prospecto.FotoFrontalUrl, prospecto.FotoPosteriorUrl));
        // The session URL ends with the prospect id.
        Assert.EndsWith(id.ToString(), await servicio.Prospectos.ObtenerUrlSesionDidit(id));

        Assert.True(await servicio.Prospectos.ActualizarResultadoAnalisisDocumentos(id));
        // After analysis, Identificacion equals the value entered at creation. Selecting another
        // result replaces it and moves the prospect to DocumentosProcesados.
        Assert.Equal("8-900-1234", (await servicio.Prospectos.ObtenerProspecto(id)).Identificacion);
        var seleccion = await servicio.Prospectos.SeleccionarResultadoIdentificacion(new SeleccionarResultadoIdentificacionCommand { ProspectoId = id, Identificacion = "8-900-4321" });
        Assert.Equal("DocumentosProcesados", seleccion.EstadoProspecto);
        Assert.Equal("8-900-4321", (await servicio.Prospectos.ObtenerProspecto(id)).Identificacion);
    }

    [Fact]
    public async Task DecisionesDeBackOffice_AprobarYReiniciar()
    {
        var numero = NumeroNuevo();
        var id = (await CrearProspecto(numero)).Id;

        // This is called on a freshly created prospect, so approving a centrals rejection does not
        // need a prior rejection in the fixture. Approving the pending validation then finishes
        // the prospect.
        Assert.Equal("CentralesProcesados", (await servicio.Prospectos.AprobarRechazadoCentrales(id, "operador")).EstadoPropecto);
        Assert.Equal("Finalizado", (await servicio.Prospectos.AprobarValidacionPendiente(new AprobarProspectoPendienteValidacionCommand
        {
            ProspectoId = id, Razon = "Documentos revisados", UsuarioValvidor = "operador"
        })).EstadoPropecto);
        // Reset is keyed by number, not id. It sets Reiniciado, and a number with no prospect
        // returns false.
        Assert.True(await servicio.Prospectos.ReiniciarProspecto(new ReiniciarProspectoCommand { NumeroCelular = numero, UsuarioValvidor = "operador" }));
        Assert.Equal("Reiniciado", (await servicio.Prospectos.ObtenerProspecto(id)).EstadoProspecto);
        Assert.False(await servicio.Prospectos.ReiniciarProspecto(new ReiniciarProspectoCommand { NumeroCelular = NumeroNuevo(), UsuarioValvidor = "operador" }));
    }
}
