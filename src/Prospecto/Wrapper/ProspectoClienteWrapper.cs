/*
 * Wraps the generated gRPC client for the prospect service behind IProspectoClienteWrapper. Each
 * method copies a command's or its arguments' fields into the matching protobuf request and turns
 * every Guid id into a string. It then awaits the single unary call. The reply is either handed to
 * ProspectoResponseMapper to produce a DTO, or one field of it (a bool flag, a token id or a URL)
 * is returned directly. The injected client is the only state, and no method depends on another
 * having run first. Nothing is caught here, so any failure of the call reaches the caller as an
 * exception.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Wrapper;

using Google.Protobuf.WellKnownTypes;
using System.Threading.Tasks;
using Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;
using Valvidor.Personas.ClienteGrpc.Prospecto.DTO;
using Valvidor.Personas.ClienteGrpc.Prospecto.Mappings;

public class ProspectoClienteWrapper : IProspectoClienteWrapper
{
    /// <summary>
    /// Each public method makes exactly one call on this client and reads nothing else from the
    /// instance.
    /// </summary>
    private readonly ServicioProspecto.ServicioProspectoClient _prospecto;

    /// <summary>
    /// The generated client is passed in rather than built here, so its channel, lifetime and the
    /// address it targets belong to whoever creates it (AddPersonaServiceClient registers it).
    /// </summary>
    public ProspectoClienteWrapper(ServicioProspecto.ServicioProspectoClient cliente)
    {
        this._prospecto = cliente;
    }

    public async Task<ProspectoDTO> ObtenerProspecto(Guid prospectoId)
    {
        // Guid.ToString() gives the hyphenated 36-character form, for example
        // 3f2504e0-4f89-11d3-9a0c-0305e82c3301, and every id in this class is sent in that form.
        var request = new ObtenerProspectoRequest
        {
            ProspectoId = prospectoId.ToString(),
        };

        // Awaiting the unary call yields the reply message. A non-OK status from the service is
        // thrown as an RpcException, and it propagates unchanged to the caller because no method
        // here catches it.
        var result = await _prospecto.ObtenerProspectoAsync(request);
        // ProspectoDTO is also the result of BuscarProspectoPorNumeroCelular and
        // ActualizarNumeroCelularProspectoDuplicado, each built by the mapper from its own reply
        // type.
        return ProspectoResponseMapper.Map<ProspectoDTO>(result);
    }

    public async Task<ActualizarCorreoElectronicoProspectoDTO> ActualizarCorreoElectronicoProspecto(ActualizarCorreoElectronicoProspectoCommand command)
    {
        // Generated protobuf string setters throw ArgumentNullException on null. Any null string
        // copied from a command, here or in the other methods, therefore fails while the request
        // is being built, before anything is sent.
        var request = new ActualizarCorreoElectronicoProspectoRequest
        {
            CorreoElectronico = command.CorreoElectronico,
            ProspectoId = command.ProspectoId.ToString(),
            TokenId = command.TokenId,
            PinId = command.PinId,
        };

        var result = await _prospecto.ActualizarCorreoElectronicoProspectoAsync(request);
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
        // Every address part is copied one to one. An unset optional part such as Linea2 has to
        // arrive as an empty string rather than null, or the assignment throws.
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
        // Two ids are converted here, the prospect's and the chosen question's, and
        // PreguntaSeguridad travels alongside that question id.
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
        // This has the same request shape as AutorizarTratamientoDatos, but it goes to a different
        // RPC and maps to its own DTO type.
        var request = new AutorizaCentralesDeRiesgoRequest
        {
            Autorizo = command.Autorizo,
            ProspectoId = command.ProspectoId.ToString(),
        };

        var result = await _prospecto.AutorizaCentralesDeRiesgoAsync(request);
        return ProspectoResponseMapper.Map<AutorizaCentralesDeRiesgoProspectoDTO>(result);
    }

    public async Task<ProspectoDTO> BuscarProspectoPorNumeroCelular(BuscarProspectoPorNumeroCelularCommand command)
    {
        // The lookup uses the phone number alone, so no prospect id is sent.
        var request = new BuscarProspectoPorNumeroCelularRequest
        {
            NumeroCelular = command.NumeroCelular
        };

        var result = await _prospecto.BuscarProspectoPorNumeroCelularAsync(request);
        return ProspectoResponseMapper.Map<ProspectoDTO>(result);
    }

    public async Task<CrearProspectoCentralesAutorizadosProspectoDTO> CrearProspectoCentralesAutorizados(CrearProspectoCentralesAutorizadosCommand command)
    {
        // Creation is keyed by identification type, identification and phone number, and no
        // prospect id is part of this request.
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
        // The request is protobuf's Empty message, so the service receives no arguments for this
        // call.
        var result = await _prospecto.ObtenerPreguntasDeSeguridadAsync(new Empty());
        return ProspectoResponseMapper.Map<PreguntasDeSeguridadDTO>(result);
    }

    public async Task<bool> ReiniciarProspecto(ReiniciarProspectoCommand command)
    {
        var request = new ReiniciarProspectoRequest
        {
            NumeroCelular = command.NumeroCelular,
            UsuarioValvidor = command.UsuarioValvidor
        };

        var result = await _prospecto.ReiniciarProspectoAsync(request);
        // Only the ProspectoReiniciado flag is read from the reply, and no mapper is involved.
        return result.ProspectoReiniciado;
    }

    public async Task<EstadoProspectoDTO> SeleccionarResultadoIdentificacion(SeleccionarResultadoIdentificacionCommand command)
    {
        // The reply is mapped to EstadoProspectoDTO rather than to a full ProspectoDTO.
        var request = new SeleccionarResultadoIdentificacionRequest
        {
            Identificacion = command.Identificacion,
            ProspectoId = command.ProspectoId.ToString()
        };

        var result = await _prospecto.SeleccionarResultadoIdentificacionAsync(request);
        return ProspectoResponseMapper.Map<EstadoProspectoDTO>(result);
    }

    /// <summary>
    /// The service reads the result of the document analysis it holds for the prospect; only its
    /// flag comes back.
    /// </summary>
    public async Task<bool> ActualizarResultadoAnalisisDocumentos(Guid prospectoId)
    {
        var request = new ActualizarResultadoAnalisisDocumentosRequest
        {
            ProspectoId = prospectoId.ToString()
        };

        var result = await _prospecto.ActualizarResultadoAnalisisDocumentosAsync(request);
        return result.Actualizado;
    }

    public async Task<ParametroAnalisisRiesgoDTO> ObtenerParametrosAnalisis(Guid prospectoId)
    {
        var request = new ObtenerParametrosAnalisisRequest
        {
            ProspectoId = prospectoId.ToString(),
        };

        // No deadline, headers or cancellation token are passed, here or in any other call of this
        // class, so each call runs with whatever defaults the injected client carries.
        var result = await _prospecto.ObtenerParametrosAnalisisAsync(request);
        return ProspectoResponseMapper.Map<ParametroAnalisisRiesgoDTO>(result);
    }

    public async Task<bool> NuevoProspectoReferido(NuevoProspectoReferidoCommand command)
    {
        // The store and seller ids are sent as Guid strings. The store and seller names go as
        // plain text alongside them.
        var request = new NuevoProspectoReferidoRequest
        {
            NumeroCelular = command.NumeroCelular,
            ComercioId = command.ComercioId.ToString(),
            VendedorId = command.VendedorId.ToString(),
            NombreComercio = command.NombreComercio,
            NombreVendedor = command.NombreVendedor,
            Pais = command.Pais
        };

        var result = await _prospecto.NuevoProspectoReferidoAsync(request);
        // The reply's Data field becomes the method's bool result as received.
        return result.Data;
    }

    public async Task<ProspectoDTO> ActualizarNumeroCelularProspectoDuplicado(ActualizarNumeroCelularProspectoDuplicadoCommand command)
    {
        // Only the prospect id is sent. The reply maps to a full ProspectoDTO, unlike
        // ActualizarNumeroCelularProspecto below, which returns only a flag.
        var request = new ActualizarNumeroCelularProspectoDuplicadoRequest
        {
            ProspectoId = command.ProspectoId.ToString()
        };

        var result = await _prospecto.ActualizarNumeroCelularProspectoDuplicadoAsync(request);
        return ProspectoResponseMapper.Map<ProspectoDTO>(result);
    }

    public async Task<bool> ActualizarNumeroCelularProspecto(ActualizarNumeroCelularProspectoCommand command)
    {
        // Both the new number and the prospect id go in a single request, and the reply's Data
        // flag is the result.
        var request = new ActualizarNumeroCelularProspectoRequest()
        {
            NumeroCelular = command.NumeroCelular,
            ProspectoId = command.ProspectoId.ToString()
        };

        var result = await _prospecto.ActualizarNumeroCelularProspectoAsync(request);
        return result.Data;
    }

    public async Task<bool> ActualizarFotoFrontal(Guid prospectoId, string urlImagenWhatsapp)
    {
        // The front and back photo methods build the same ActualizarFotoProspectoRequest, and only
        // the RPC they invoke differs. Swapping the two calls would attach the image to the other
        // side.
        var request = new ActualizarFotoProspectoRequest
        {
            ProspectoId = prospectoId.ToString(),
            UrlFotoWhatsapp = urlImagenWhatsapp
        };

        var result = await _prospecto.ActualizarFotoFrontalProspectoAsync(request);
        return result.Actualizado;
    }

    public async Task<bool> ActualizarFotoPosterior(Guid prospectoId, string urlImagenWhatsapp)
    {
        var request = new ActualizarFotoProspectoRequest
        {
            ProspectoId = prospectoId.ToString(),
            UrlFotoWhatsapp = urlImagenWhatsapp
        };

        var result = await _prospecto.ActualizarFotoPosteriorProspectoAsync(request);
        return result.Actualizado;
    }

    public async Task<ActualizarCumplimientosDTO> ActualizarCumplimientos(ActualizarCumplimientosCommand command)
    {
        // Each of the two references keeps its own name, phone and relationship under the suffix 1
        // or 2. Mixing the suffixes would pair a phone number or relationship with the wrong
        // person.
        var request = new ActualizarCumplimientosRequest
        {
            ProspectoId = command.ProspectoId.ToString(),
            EstadoCivil = command.EstadoCivil,
            SituacionLaboral = command.SituacionLaboral,
            IngresosMensuales = command.IngresosMensuales,
            ProfesionOcupacion = command.ProfesionOcupacion,
            NombreReferencia1 = command.NombreReferencia1,
            NumeroTelefonico1 = command.NumeroTelefonico1,
            ParentescoReferencia1 = command.ParentescoReferencia1,
            NombreReferencia2 = command.NombreReferencia2,
            NumeroTelefonico2 = command.NumeroTelefonico2,
            ParentescoReferencia2 = command.ParentescoReferencia2
        };

        var result = await _prospecto.ActualizarCumplimientosAsync(request);
        return ProspectoResponseMapper.Map<ActualizarCumplimientosDTO>(result);
    }

    /// <summary>
    /// The request carries either the address or the token of an earlier send, never both: with a
    /// TokenId the service sends a new code under that same token. The token id comes back.
    /// </summary>
    public async Task<string> EnviarOtpValidacionCorreo(EnviarOtpValidacionCorreoCommand command)
    {
        var request = new EnviarOtpValidacionCorreoRequest
        {
            ProspectoId = command.ProspectoId.ToString()
        };
        // For example, a TokenId of null or "" sends the command's CorreoElectronico. A TokenId of
        // "abc" sends only that token, and the address in the command is then ignored.
        if (string.IsNullOrEmpty(command.TokenId))
            request.CorreoElectronico = command.CorreoElectronico;
        else
            request.TokenId = command.TokenId;

        var result = await _prospecto.EnviarOtpValidacionCorreoAsync(request);
        // The caller can pass this value back as TokenId in a later command to request another
        // code under the same token.
        return result.TokenId;
    }

    public async Task<AprobarRechazadoCentralesDTO> AprobarRechazadoCentrales(Guid prospectoId, string usuarioValvidor)
    {
        // The acting user arrives as a separate argument rather than inside a command and is sent
        // exactly as received.
        var request = new AprobarRechazadoCentralesRequest
        {
            ProspectoId = prospectoId.ToString(),
            UsuarioValvidor = usuarioValvidor
        };

        var result = await _prospecto.AprobarRechazadoCentralesAsync(request);
        return ProspectoResponseMapper.Map<AprobarRechazadoCentralesDTO>(result);
    }

    public async Task<string> ObtenerUrlSesionDidit(Guid prospectoId)
    {
        var request = new ObtenerUrlSesionDiditRequest
        {
            ProspectoId = prospectoId.ToString()
        };

        var result = await _prospecto.ObtenerUrlSesionDiditAsync(request);
        // Only the Url field is returned, as a plain string with no mapping.
        return result.Url;
    }
}
