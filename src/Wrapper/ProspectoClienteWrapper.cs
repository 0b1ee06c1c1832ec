namespace Valvidor.Personas.ClienteGrpc.Wrapper;

using Google.Protobuf.WellKnownTypes;
using Grpc.Net.Client;
using System.Threading.Tasks;
using Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;
using Valvidor.Personas.ClienteGrpc.Prospecto.DTO;
using Valvidor.Personas.ClienteGrpc.Prospecto.Mappings;
using Valvidor.Personas.ClienteGrpc.Prospecto.Wrapper;

/// <summary>
/// Wraps the generated gRPC client for the applicant service. Each method turns a command or id
/// into a request, awaits the call and maps the reply into a DTO. RpcException from the channel is
/// not caught here, so callers see it.
/// </summary>
public class ProspectoClienteWrapper : IProspectoClienteWrapper
{
    private readonly ServicioProspecto.ServicioProspectoClient _prospecto;

    /// <summary>
    /// The channel is owned by the caller. Building the generated client on it is cheap, and
    /// disposing the channel breaks every call made through this wrapper.
    /// </summary>
    public ProspectoClienteWrapper(GrpcChannel channel)
    {
        this._prospecto = new ServicioProspecto.ServicioProspectoClient(channel);
    }

    /// <summary>
    /// Guids travel as strings in the default "D" format, lowercase with hyphens, for example
    /// "3f2504e0-4f89-11d3-9a0c-0305e82c3301". The same format is used by every method here.
    /// </summary>
    public async Task<ProspectoDTO> ObtenerProspecto(Guid prospectoId)
    {
        var request = new ObtenerProspectoRequest
        {
            ProspectoId = prospectoId.ToString(),
        };

        var result = await _prospecto.ObtenerProspectoAsync(request);
        // The target DTO type is chosen by the generic argument. The mapper therefore needs a
        // mapping from this response type to ProspectoDTO.
        return ProspectoResponseMapper.Map<ProspectoDTO>(result);
    }

    public async Task<ActualizarCorreoElectronicoProspectoDTO> ActualizarCorreoElectronicoProspecto(ActualizarCorreoElectronicoProspectoCommand command)
    {
        var request = new ActualizarCorreoElectronicoProspectoRequest
        {
            CorreoElectronico = command.CorreoElectronico,
            ProspectoId = command.ProspectoId.ToString(),
        };

        var result = await _prospecto.ActualizarCorreoElectronicoProspectoAsync(request);
        // Success or failure is whatever the service reports in the reply. This wrapper does not
        // check the address before sending it.
        return ProspectoResponseMapper.Map<ActualizarCorreoElectronicoProspectoDTO>(result);
    }

    public async Task<ActualizarDatosComplementariosProspectoDTO> ActualizarDatosComplementarios(ActualizarDatosComplementariosCommand command)
    {
        var request = new ActualizarDatosComplementariosRequest
        {
            ProspectoId = command.ProspectoId.ToString(),
        };

        var result = await _prospecto.ActualizarDatosComplementariosAsync(request);
        return ProspectoResponseMapper.Map<ActualizarDatosComplementariosProspectoDTO>(result);
    }

    public async Task<ActualizarDireccionProspectoDTO> ActualizarDireccionProspecto(ActualizarDireccionCommand command)
    {
        // Fields are copied as they are. Latitude and longitude keep the types the command and the
        // generated request share, and no range check is done here.
        var request = new ActualizarDireccionProspectoRequest
        {
            ProspectoId = command.ProspectoId.ToString(),
            Linea1 = command.Linea1,
            Linea2 = command.Linea2,
            Provincia = command.Provincia,
            Ciudad = command.Ciudad,
            Pais = command.Pais,
            CodigoZip = command.CodigoZip,
            Latitud = command.Latitud,
            Longitud = command.Longitud,
            DetalleLugar = command.DetalleLugar,
        };

        var result = await _prospecto.ActualizarDireccionProspectoAsync(request);
        return ProspectoResponseMapper.Map<ActualizarDireccionProspectoDTO>(result);
    }

    public async Task<AprobarValidacionPendienteProspectoDTO> AprobarValidacionPendiente(AprobarProspectoPendienteValidacionCommand command)
    {
        // The operator name goes with the reason, so the service can record who approved the
        // pending check.
        var request = new AprobarProspectoPendienteValidacionRequest
        {
            ProspectoId = command.ProspectoId.ToString(),
            Razon = command.Razon,
            UsuarioValvidor = command.UsuarioValvidor,
        };

        var result = await _prospecto.AprobarValidacionPendienteAsync(request);
        return ProspectoResponseMapper.Map<AprobarValidacionPendienteProspectoDTO>(result);
    }

    public async Task<ActualizarPreguntaDeSeguridadProspectoDTO> ActualizarPreguntaDeSeguridad(ActualizarPreguntaDeSeguridadCommand command)
    {
        // Both the question text and its id are sent. The id is formatted as a Guid string in the
        // same way as the applicant id.
        var request = new ActualizarPreguntaDeSeguridadRequest
        {
            PreguntaSeguridad = command.PreguntaSeguridad,
            ProspectoId = command.ProspectoId.ToString(),
            PreguntaSeguridadId = command.PreguntaSeguridadId.ToString(),
            Respuesta = command.Respuesta,
        };

        var result = await _prospecto.ActualizarPreguntaDeSeguridadAsync(request);
        return ProspectoResponseMapper.Map<ActualizarPreguntaDeSeguridadProspectoDTO>(result);
    }

    public async Task<AutorizarTratamientoDatosProspectoDTO> AutorizarTratamientoDatos(AutorizarTratamientoDatosCommand command)
    {
        var request = new AutorizarTratamientoDatosRequest
        {
            Autorizo = command.Autorizo,
            ProspectoId = command.ProspectoId.ToString(),
        };

        var result = await _prospecto.AutorizarTratamientoDatosAsync(request);
        return ProspectoResponseMapper.Map<AutorizarTratamientoDatosProspectoDTO>(result);
    }

    public async Task<AutorizaCentralesDeRiesgoProspectoDTO> AutorizaCentralesDeRiesgo(AutorizaCentralesDeRiesgoCommand command)
    {
        var request = new AutorizaCentralesDeRiesgoRequest
        {
            Autorizo = command.Autorizo,
            ProspectoId = command.ProspectoId.ToString(),
        };

        var result = await _prospecto.AutorizaCentralesDeRiesgoAsync(request);
        return ProspectoResponseMapper.Map<AutorizaCentralesDeRiesgoProspectoDTO>(result);
    }

    public async Task<BuscarProspectoPorNumeroCelularDTO> BuscarProspectoPorNumeroCelular(BuscarProspectoPorNumeroCelularCommand command)
    {
        // Lookup is by phone number alone, with no applicant id. The number is passed through
        // without normalising, so its format must match what the service stores.
        var request = new BuscarProspectoPorNumeroCelularRequest
        {
            NumeroCelular = command.NumeroCelular
        };

        var result = await _prospecto.BuscarProspectoPorNumeroCelularAsync(request);
        return ProspectoResponseMapper.Map<BuscarProspectoPorNumeroCelularDTO>(result);
    }

    public async Task<CrearProspectoCentralesAutorizadosProspectoDTO> CrearProspectoCentralesAutorizados(CrearProspectoCentralesAutorizadosCommand command)
    {
        var request = new CrearProspectoCentralesAutorizadosRequest
        {
            Identificacion = command.Identificacion,
            NumeroCelular = command.NumeroCelular,
            TipoIdentificacion = command.TipoIdentificacion,
        };

        var result = await _prospecto.CrearProspectoCentralesAutorizadosAsync(request);
        return ProspectoResponseMapper.Map<CrearProspectoCentralesAutorizadosProspectoDTO>(result);
    }

    public async Task<EstadoDocumentosProspectoDTO> ObtenerEstadoDocumentos(Guid prospectoId)
    {
        var request = new EstadoDocumentosRequest
        {
            ProspectoId = prospectoId.ToString()
        };

        var result = await _prospecto.ObtenerEstadoDocumentosAsync(request);
        return ProspectoResponseMapper.Map<EstadoDocumentosProspectoDTO>(result);
    }

    public async Task<PreguntasDeSeguridadDTO> ObtenerPreguntasDeSeguridad(Guid prospectoId)
    {
        // The request is Empty, so the list returned is the same for any applicant id passed in.
        var result = await _prospecto.ObtenerPreguntasDeSeguridadAsync(new Empty());
        return ProspectoResponseMapper.Map<PreguntasDeSeguridadDTO>(result);
    }

    public async Task<bool> ReiniciarProspecto(ReiniciarProspectoCommand command)
    {
        // The reset is keyed by phone number and operator, not by applicant id.
        var request = new ReiniciarProspectoRequest
        {
            NumeroCelular = command.NumeroCelular,
            UsuarioValvidor = command.UsuarioValvidor
        };

        var result = await _prospecto.ReiniciarProspectoAsync(request);
        // Only the service's flag comes back. False is returned as a value, not raised as an
        // error.
        return result.ProspectoReiniciado;
    }

    public async Task<bool> ResultadoAnalisisImagen(Guid prospectoId)
    {
        var request = new ResultadoAnalisisImagenRequest
        {
            ProspectoId = prospectoId.ToString()
        };

        var result = await _prospecto.ResultadoAnalisisImagenAsync(request);
        // The reply is reduced to a single bool, and the other reply fields are dropped.
        return result.ResultadoAnalisis;
    }

    public async Task<EstadoProspectoDTO> SeleccionarResultadoIdentificacion(SeleccionarResultadoIdentificacionCommand command)
    {
        var request = new SeleccionarResultadoIdentificacionRequest
        {
            Identificacion = command.Identificacion,
            ProspectoId = command.ProspectoId.ToString()
        };

        var result = await _prospecto.SeleccionarResultadoIdentificacionAsync(request);
        return ProspectoResponseMapper.Map<EstadoProspectoDTO>(result);
    }

    /// <summary>
    /// When finalizar is true, the service is told this report closes the document analysis for the
    /// given check id.
    /// </summary>
    public async Task<bool> ReportarResultadoAnalisisDocumentos(Guid prospectoId, string verificacionId, bool finalizar)
    {
        var request = new ReportarResultadoAnalisisDocumentosRequest
        {
            Finalizar = finalizar,
            ProspectoId = prospectoId.ToString(),
            VerificacionId = verificacionId
        };

        var result = await _prospecto.ReportarResultadoAnalisisDocumentosAsync(request);
        return result.Actualizado;
    }

    public async Task<ParametroAnalisisRiesgoDTO> ObtenerParametrosAnalisis(string numeroCelular)
    {
        var request = new ObtenerParametrosAnalisisRequest
        {
            NumeroCelular = numeroCelular,
        };

        var result = await _prospecto.ObtenerParametrosAnalisisAsync(request);
        return ProspectoResponseMapper.Map<ParametroAnalisisRiesgoDTO>(result);
    }

    public async Task<bool> NuevoProspectoReferido(NuevoProspectoReferidoCommand command)
    {
        // The store id is sent as a Guid string. The store and seller names go as plain text
        // alongside it.
        var request = new NuevoProspectoReferidoRequest
        {
            NumeroCelular = command.NumeroCelular,
            ComercioId = command.ComercioId.ToString(),
            NombreComercio = command.NombreComercio,
            NombreVendedor = command.NombreVendedor,
            Pais = command.Pais
        };

        var result = await _prospecto.NuevoProspectoReferidoAsync(request);
        return result.Data;
    }

    public async Task<ProspectoDTO> ActualizarNumeroCelularProspectoDuplicado(ActualizarNumeroCelularProspectoDuplicadoCommand command)
    {
        var request = new ActualizarNumeroCelularProspectoDuplicadoRequest
        {
            ProspectoId = command.ProspectoId.ToString()
        };


        // The reply is mapped by hand here rather than through ProspectoResponseMapper. Only the
        // five fields below are filled, and the rest of ProspectoDTO keeps its defaults.
        var result = await _prospecto.ActualizarNumeroCelularProspectoDuplicadoAsync(request);

        return new()
        {
            EsReferido = result.EsReferido,
            EstadoProspecto = result.EstadoProspecto,
            Id = Guid.Parse(result.Id),
            Identificacion = result.Identificacion,
            IdentificacionIngresada = result.IdentificacionIngresada
        };
    }

    public async Task<bool> ActualizarNumeroCelularProspecto(ActualizarNumeroCelularProspectoCommand command)
    {
        var request = new ActualizarNumeroCelularProspectoRequest()
        {
            NumeroCelular = command.NumeroCelular,
            ProspectoId = command.NumeroCelular.ToString()
        };

        var result = await _prospecto.ActualizarNumeroCelularProspectoAsync(request);
        return result.Data;
    }
}
