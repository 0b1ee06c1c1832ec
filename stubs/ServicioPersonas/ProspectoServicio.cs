// Stand-in del servicio de Personas: ServicioProspecto sobre el almacén en memoria. Cada
// actualización guarda su solicitud y lleva estado_prospecto a un nombre de EstadoProspectoEnum.
using System.Globalization;
using System.Text.RegularExpressions;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Valvidor.Personas.ClienteGrpc.Prospecto.Enum;

namespace Valvidor.Personas.Simulado;

public class ProspectoServicio(Almacen almacen) : ServicioProspecto.ServicioProspectoBase
{
    private ProspectoGuardado Crear(IMessage solicitud, string numeroCelular, EstadoProspectoEnum estado)
    {
        var prospecto = new ProspectoGuardado
        {
            Datos = new ProspectoResponse { Id = Guid.NewGuid().ToString(), NumeroCelular = numeroCelular, EstadoProspecto = estado.ToString() }
        };
        prospecto.Guardar(solicitud);
        almacen.Prospectos[prospecto.Datos.Id] = prospecto;
        return prospecto;
    }

    /// <summary>Guarda la solicitud, mueve el estado y responde el estado en el campo estado_prospecto de T.</summary>
    private Task<T> Actualizar<T>(string prospectoId, IMessage solicitud, Func<ProspectoGuardado, EstadoProspectoEnum> estado)
        where T : IMessage<T>, new()
        => almacen.Con(() =>
        {
            var prospecto = almacen.Prospecto(prospectoId);
            prospecto.Datos.EstadoProspecto = estado(prospecto).ToString();
            prospecto.Guardar(solicitud);
            var respuesta = new T();
            respuesta.Descriptor.FindFieldByName("estado_prospecto").Accessor.SetValue(respuesta, prospecto.Datos.EstadoProspecto);
            return respuesta;
        });

    public override Task<CrearProspectoCentralesAutorizadosResponse> CrearProspectoCentralesAutorizados(CrearProspectoCentralesAutorizadosRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var prospecto = Crear(request, request.NumeroCelular, EstadoProspectoEnum.CentralesAutorizados);
            prospecto.Datos.IdentificacionIngresada = request.Identificacion;
            return new CrearProspectoCentralesAutorizadosResponse { EstadoProspecto = prospecto.Datos.EstadoProspecto };
        });

    /// <summary>Un referido sin comercio o vendedor válidos no se crea.</summary>
    public override Task<NuevoProspectoReferidoResponse> NuevoProspectoReferido(NuevoProspectoReferidoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            if (!Guid.TryParse(request.ComercioId, out _) || !Guid.TryParse(request.VendedorId, out _))
                return new NuevoProspectoReferidoResponse { Data = false };
            Crear(request, request.NumeroCelular, EstadoProspectoEnum.Referido).Datos.EsReferido = true;
            return new NuevoProspectoReferidoResponse { Data = true };
        });

    public override Task<ProspectoResponse> ObtenerProspecto(ObtenerProspectoRequest request, ServerCallContext context)
        => almacen.Con(() => almacen.Prospecto(request.ProspectoId).Datos.Clone());

    /// <summary>Si varios prospectos tienen el número, responde el último creado.</summary>
    public override Task<ProspectoResponse> BuscarProspectoPorNumeroCelular(BuscarProspectoPorNumeroCelularRequest request, ServerCallContext context)
        => almacen.Con(() => (almacen.Prospectos.Values.LastOrDefault(p => p.Datos.NumeroCelular == request.NumeroCelular)
            ?? throw Almacen.NoEncontrado($"un prospecto con el número {request.NumeroCelular}")).Datos.Clone());

    public override Task<ObtenerParametrosAnalisisResponse> ObtenerParametrosAnalisis(ObtenerParametrosAnalisisRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var p = almacen.Prospecto(request.ProspectoId).Datos;
            return new ObtenerParametrosAnalisisResponse
            {
                ProspectoId = p.Id, EstadoProspecto = p.EstadoProspecto, IdentificacionIngresada = p.IdentificacionIngresada, NumeroCelular = p.NumeroCelular,
                EsNuevoEnrolamiento = !almacen.Personas.Values.Any(persona => persona.Datos.Identificacion == p.IdentificacionIngresada),
            };
        });

    public override Task<EstadoDocumentosResponse> ObtenerEstadoDocumentos(EstadoDocumentosRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var p = almacen.Prospecto(request.ProspectoId).Datos;
            return new EstadoDocumentosResponse
            {
                EstadoProspecto = p.EstadoProspecto,
                DocumentosPorEstado =
                {
                    new[] { ("Frontal", p.FotoFrontalUrl), ("Posterior", p.FotoPosteriorUrl), ("Selfie", p.SelfieUrl) }.Select(d =>
                        new EstadoDocumentos { TipoDocumento = d.Item1, EstadoDocumento = d.Item2 == "" ? "Pendiente" : "Recibido" })
                },
            };
        });

    public override Task<PreguntasDeSeguridadResponse> ObtenerPreguntasDeSeguridad(Empty request, ServerCallContext context)
        => almacen.Con(() => new PreguntasDeSeguridadResponse { Preguntas = { almacen.Preguntas } });

    public override Task<AutorizarTratamientoDatosResponse> AutorizarTratamientoDatos(AutorizarTratamientoDatosRequest request, ServerCallContext context)
        => Actualizar<AutorizarTratamientoDatosResponse>(request.ProspectoId, request, _ =>
            request.Autorizo ? EstadoProspectoEnum.DatosPersonalesAutorizados : EstadoProspectoEnum.DatosPersonalesRechazados);

    public override Task<AutorizaCentralesDeRiesgoResponse> AutorizaCentralesDeRiesgo(AutorizaCentralesDeRiesgoRequest request, ServerCallContext context)
        => Actualizar<AutorizaCentralesDeRiesgoResponse>(request.ProspectoId, request, _ =>
            request.Autorizo ? EstadoProspectoEnum.CentralesAutorizados : EstadoProspectoEnum.CentralesNoAutorizados);

    /// <summary>Con la dirección emite un token nuevo; con el token de un envío anterior, reenvía a la misma dirección.</summary>
    public override Task<EnviarOtpValidacionCorreoResponse> EnviarOtpValidacionCorreo(EnviarOtpValidacionCorreoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            almacen.Prospecto(request.ProspectoId);
            var tokenId = request.IdentificadorCase == EnviarOtpValidacionCorreoRequest.IdentificadorOneofCase.TokenId
                ? almacen.EmitirOtp(almacen.DestinoOtp(request.TokenId) ?? throw Almacen.NoEncontrado($"el token {request.TokenId}"), request.TokenId)
                : almacen.EmitirOtp(request.CorreoElectronico);
            return new EnviarOtpValidacionCorreoResponse { TokenId = tokenId };
        });

    /// <summary>El correo cambia solo con el token y el código que EnviarOtpValidacionCorreo envió a esa dirección.</summary>
    public override Task<ActualizarCorreoElectronicoProspectoResponse> ActualizarCorreoElectronicoProspecto(ActualizarCorreoElectronicoProspectoRequest request, ServerCallContext context)
        => Actualizar<ActualizarCorreoElectronicoProspectoResponse>(request.ProspectoId, request, _ =>
        {
            almacen.ExigirOtp(request.TokenId, request.PinId, request.CorreoElectronico);
            return EstadoProspectoEnum.CorreoProcesado;
        });

    public override Task<ActualizarDireccionProspectoResponse> ActualizarDireccionProspecto(ActualizarDireccionProspectoRequest request, ServerCallContext context)
        => Actualizar<ActualizarDireccionProspectoResponse>(request.ProspectoId, request, _ => EstadoProspectoEnum.DireccionProcesado);

    public override Task<ActualizarCumplimientosResponse> ActualizarCumplimientos(ActualizarCumplimientosRequest request, ServerCallContext context)
        => Actualizar<ActualizarCumplimientosResponse>(request.ProspectoId, request, _ => EstadoProspectoEnum.KYCProcesado);

    /// <summary>
    /// La consulta a centrales de riesgo: aprueba si el prospecto autorizó las centrales y declaró
    /// ingresos (el primer número de IngresosMensuales); el cupo es el 30 % de esos ingresos. El nombre
    /// es el de la persona con la identificación ingresada, si la hay.
    /// </summary>
    public override Task<ActualizarDatosComplementariosResponse> ActualizarDatosComplementarios(ActualizarDatosComplementariosRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var prospecto = almacen.Prospecto(request.ProspectoId);
            var autorizo = prospecto.Solicitud<AutorizaCentralesDeRiesgoRequest>()?.Autorizo ?? prospecto.Solicitud<CrearProspectoCentralesAutorizadosRequest>() != null;
            var ingresos = Regex.Match(prospecto.Solicitud<ActualizarCumplimientosRequest>()?.IngresosMensuales ?? "", @"\d+(\.\d+)?") is { Success: true } m
                ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0;
            var aprobado = autorizo && ingresos > 0;
            var cupo = aprobado ? Math.Round(ingresos * 0.3, 2) : 0;
            var p = prospecto.Datos;
            p.ResultadoConsultaRiesgo = aprobado ? "Aprobado" : "Rechazado";
            p.ComentariosRiesgo = autorizo ? $"Ingresos mensuales declarados: {ingresos}" : "Centrales de riesgo no autorizadas";
            p.EstadoProspecto = (aprobado ? EstadoProspectoEnum.CentralesProcesados : EstadoProspectoEnum.RechazadoCentrales).ToString();
            prospecto.Guardar(request);
            return new ActualizarDatosComplementariosResponse
            {
                Estado = p.EstadoProspecto, ResultadoConsultaRiesgo = p.ResultadoConsultaRiesgo, Cupo = cupo,
                Nombre = almacen.Personas.Values.FirstOrDefault(persona => persona.Datos.Identificacion == p.IdentificacionIngresada)?.Datos.NombreCompleto ?? "",
                Clasificacion = aprobado ? (cupo >= 500 ? "A" : "B") : "",
            };
        });

    public override Task<ActualizarPreguntaDeSeguridadResponse> ActualizarPreguntaDeSeguridad(ActualizarPreguntaDeSeguridadRequest request, ServerCallContext context)
        => Actualizar<ActualizarPreguntaDeSeguridadResponse>(request.ProspectoId, request, _ => EstadoProspectoEnum.Finalizado);

    public override Task<ActualizarNumeroCelularProspectoResponse> ActualizarNumeroCelularProspecto(ActualizarNumeroCelularProspectoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            if (almacen.Prospectos.GetValueOrDefault(request.ProspectoId) is not { } prospecto)
                return new ActualizarNumeroCelularProspectoResponse { Data = false };
            prospecto.Datos.NumeroCelular = request.NumeroCelular;
            prospecto.Guardar(request);
            return new ActualizarNumeroCelularProspectoResponse { Data = true };
        });

    /// <summary>Los otros prospectos con el mismo número quedan sustituidos por este, que se responde.</summary>
    public override Task<ProspectoResponse> ActualizarNumeroCelularProspectoDuplicado(ActualizarNumeroCelularProspectoDuplicadoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var p = almacen.Prospecto(request.ProspectoId).Datos;
            foreach (var otro in almacen.Prospectos.Values.Where(o => o.Datos.NumeroCelular == p.NumeroCelular && o.Datos != p))
                otro.Datos.EstadoProspecto = EstadoProspectoEnum.Sustituido.ToString();
            return p.Clone();
        });

    public override Task<ActualizarFotoProspectoResponse> ActualizarFotoFrontalProspecto(ActualizarFotoProspectoRequest request, ServerCallContext context)
        => almacen.Con(() => Foto(request, p => p.FotoFrontalUrl = request.UrlFotoWhatsapp));

    public override Task<ActualizarFotoProspectoResponse> ActualizarFotoPosteriorProspecto(ActualizarFotoProspectoRequest request, ServerCallContext context)
        => almacen.Con(() => Foto(request, p => p.FotoPosteriorUrl = request.UrlFotoWhatsapp));

    private static bool DosCaras(ProspectoResponse p) => p.FotoFrontalUrl != "" && p.FotoPosteriorUrl != "";

    /// <summary>Con las dos caras del documento, la entrega de documentos termina.</summary>
    private ActualizarFotoProspectoResponse Foto(ActualizarFotoProspectoRequest request, Action<ProspectoResponse> guardar)
    {
        if (almacen.Prospectos.GetValueOrDefault(request.ProspectoId)?.Datos is not { } p)
            return new ActualizarFotoProspectoResponse { Actualizado = false };
        guardar(p);
        p.EstadoProspecto = (DosCaras(p) ? EstadoProspectoEnum.ProcesoEntregaDocumentosFinalizado
            : EstadoProspectoEnum.ProcesoEntregaDocumentosIniciado).ToString();
        return new ActualizarFotoProspectoResponse { Actualizado = true };
    }

    public override Task<ObtenerUrlSesionDiditResponse> ObtenerUrlSesionDidit(ObtenerUrlSesionDiditRequest request, ServerCallContext context)
        => almacen.Con(() => new ObtenerUrlSesionDiditResponse { Url = $"http://{context.Host}/sesion-identidad/{almacen.Prospecto(request.ProspectoId).Datos.Id}" });

    /// <summary>
    /// El análisis de documentos termina bien si el prospecto entregó las dos caras: la identificación
    /// leída es la ingresada, si no se eligió otra.
    /// </summary>
    public override Task<ActualizarResultadoAnalisisDocumentosResponse> ActualizarResultadoAnalisisDocumentos(ActualizarResultadoAnalisisDocumentosRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var p = almacen.Prospecto(request.ProspectoId).Datos;
            var completos = DosCaras(p);
            if (completos)
            {
                p.Identificacion = p.Identificacion == "" ? p.IdentificacionIngresada : p.Identificacion;
                p.EstadoProspecto = EstadoProspectoEnum.DocumentosProcesados.ToString();
            }
            else
                p.ComentariosAnalisisDocumentos.Add("Faltan fotos del documento");
            return new ActualizarResultadoAnalisisDocumentosResponse { Actualizado = completos, EstadoProspecto = p.EstadoProspecto };
        });

    public override Task<SeleccionarResultadoIdentificacionResponse> SeleccionarResultadoIdentificacion(SeleccionarResultadoIdentificacionRequest request, ServerCallContext context)
        => Actualizar<SeleccionarResultadoIdentificacionResponse>(request.ProspectoId, request, p =>
        {
            p.Datos.Identificacion = request.Identificacion;
            return EstadoProspectoEnum.DocumentosProcesados;
        });

    public override Task<AprobarProspectoPendienteValidacionResponse> AprobarValidacionPendiente(AprobarProspectoPendienteValidacionRequest request, ServerCallContext context)
        => Actualizar<AprobarProspectoPendienteValidacionResponse>(request.ProspectoId, request, _ => EstadoProspectoEnum.Finalizado);

    public override Task<AprobarRechazadoCentralesResponse> AprobarRechazadoCentrales(AprobarRechazadoCentralesRequest request, ServerCallContext context)
        => Actualizar<AprobarRechazadoCentralesResponse>(request.ProspectoId, request, _ => EstadoProspectoEnum.CentralesProcesados);

    public override Task<ReiniciarProspectoResponse> ReiniciarProspecto(ReiniciarProspectoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var prospectos = almacen.Prospectos.Values.Where(p => p.Datos.NumeroCelular == request.NumeroCelular).ToList();
            prospectos.ForEach(p => p.Datos.EstadoProspecto = EstadoProspectoEnum.Reiniciado.ToString());
            almacen.Log("Prospectos de {Numero} reiniciados por {Usuario}: {Cantidad}", request.NumeroCelular, request.UsuarioValvidor, prospectos.Count);
            return new ReiniciarProspectoResponse { ProspectoReiniciado = prospectos.Count > 0 };
        });
}
