/*
 * Adapts the generated ServicioBilleteras gRPC client to the IBilleteraClienteWrapper interface.
 * Every method follows one path: it builds a request from its arguments, awaits the matching async
 * call, and returns either the reply's Resultado flag or a DTO made by BilleteraResponseMapper.
 * Guids go out as their default hyphenated 36-character string, DateTimes in round-trip 'o' form,
 * and decimal amounts as double. The injected client is the only state, shared by all calls.
 * Nothing catches failures here, so a non-OK status from the service reaches the caller as an
 * RpcException.
 */
using Valvidor.Personas.ClienteGrpc.Billetera.Comandos;
using Valvidor.Personas.ClienteGrpc.Billetera.DTO;
using Valvidor.Personas.ClienteGrpc.Billetera.Mappings;

namespace Valvidor.Personas.ClienteGrpc.Billetera.Wrapper;

public class BilleteraClienteWrapper : IBilleteraClienteWrapper
{
    /// <summary>
    /// Set once in the constructor and reused by every call.
    /// </summary>
    private readonly ServicioBilleteras.ServicioBilleterasClient _billetera;

    /// <summary>
    /// The client is stored as given with no null check, so a null client fails only at the first
    /// call, with NullReferenceException.
    /// </summary>
    public BilleteraClienteWrapper(ServicioBilleteras.ServicioBilleterasClient cliente)
    {
        _billetera = cliente;
    }

    /// <summary>
    /// Sends only the coordinates and a place description; the street-level fields that
    /// DireccionEntregaDTO exposes are not part of this request.
    /// </summary>
    public async Task<bool> ActualizarDireccionEntrega(Guid personaId, double latitud, double longitud, string descripcionLugar)
    {
        var request = new ActualizarDireccionEntregaRequest
        {
            DescripcionLugar = descripcionLugar,
            PersonaId = personaId.ToString(),
            Latitud = latitud,
            Longitud = longitud
        };

        var response = await _billetera.ActualizarDireccionEntregaAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Every field of the command is sent; the card goes in TarjetaId, and the funds reach the wallet
    /// that card belongs to.
    /// </summary>
    public async Task<bool> AgregarFondosBilletera(TransaccionesBilleteraCommand command, string origen)
    {
        // The decimal amount is narrowed to double, so 0.1m is sent as the nearest double. The 'o'
        // format keeps the date's Kind: a trailing Z for Utc, an offset for Local and no suffix
        // for Unspecified.
        var request = new AgregarFondosBilleteraRequest
        {
            Tipo = command.Tipo,
            TarjetaId = command.TargetaId,
            CodigoProceso = command.CodigoProceso,
            ImporteTransaccion = (double)command.ImporteTransaccion,
            FechaHoraTransaccion = command.FechaHoraTransaccion.ToString("o"),
            NumeroIdentificativoTransaccion = command.NumeroIdentificativoTransaccion,
            CodigoActividadEstablecimiento = command.CodigoActividadEstablecimiento,
            CodigoPaisAdquirente = command.CodigoPaisAdquirente,
            NumeroAutorizacion = command.NumeroAutorizacion,
            TerminalId = command.TerminalId,
            Comercio = command.Comercio,
            IdentificadorComercio = command.IdentificadorComercio,
            Descripcion = command.Descripcion,
            Origen = origen
        };

        var response = await _billetera.AgregarFondosBilleteraAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Records a declined movement with the same thirteen command fields and no origin; in this
    /// request the card goes in a field named TargetaId, not TarjetaId.
    /// </summary>
    public async Task<bool> AgregarTransaccionDenegada(TransaccionesBilleteraCommand command)
    {
        var request = new AgregarTransaccionDenegadaRequest
        {
            CodigoActividadEstablecimiento = command.CodigoActividadEstablecimiento,
            CodigoPaisAdquirente = command.CodigoPaisAdquirente,
            CodigoProceso = command.CodigoProceso,
            Comercio = command.Comercio,
            Descripcion = command.Descripcion,
            FechaHoraTransaccion = command.FechaHoraTransaccion.ToString("o"),
            IdentificadorComercio = command.IdentificadorComercio,
            ImporteTransaccion = (double)command.ImporteTransaccion,
            TargetaId = command.TargetaId,
            Tipo = command.Tipo,
            TerminalId = command.TerminalId,
            NumeroAutorizacion = command.NumeroAutorizacion,
            NumeroIdentificativoTransaccion = command.NumeroIdentificativoTransaccion
        };

        var response = await _billetera.AgregarTransaccionDenegadaAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Sends the person and the start date, then maps the reply through the transaction-query
    /// overload of BilleteraResponseMapper.Map.
    /// </summary>
    public async Task<ConsultarTransaccionesBilleteraDTO> ConsultarTransaccionesBilletera(ConsultarTransaccionesBilleteraCommand command)
    {
        var request = new ConsultarTransaccionesBilleteraRequest
        {
            FechaDesde = command.FechaDesde.ToString("o"),
            PersonaId = command.PersonaId.ToString()
        };

        var response = await _billetera.ConsultarTransaccionesBilleteraAsync(request);
        return BilleteraResponseMapper.Map<ConsultarTransaccionesBilleteraDTO>(response);
    }

    /// <summary>
    /// Builds the same fields as AgregarFondosBilletera with the same conversions; only the request
    /// type, the name of the origin field and the RPC differ.
    /// </summary>
    public async Task<bool> DebitarFondos(TransaccionesBilleteraCommand command, string origen)
    {
        // The card names the wallet to debit, and the origin goes into OriginDebitarFondo.
        var request = new DebitarFondosRequest
        {
            Tipo = command.Tipo,
            TarjetaId = command.TargetaId,
            CodigoProceso = command.CodigoProceso,
            ImporteTransaccion = (double)command.ImporteTransaccion,
            FechaHoraTransaccion = command.FechaHoraTransaccion.ToString("o"),
            NumeroIdentificativoTransaccion = command.NumeroIdentificativoTransaccion,
            CodigoActividadEstablecimiento = command.CodigoActividadEstablecimiento,
            CodigoPaisAdquirente = command.CodigoPaisAdquirente,
            NumeroAutorizacion = command.NumeroAutorizacion,
            TerminalId = command.TerminalId,
            Comercio = command.Comercio,
            IdentificadorComercio = command.IdentificadorComercio,
            Descripcion = command.Descripcion,
            OriginDebitarFondo = origen
        };

        var response = await _billetera.DebitarFondosAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Sends only the person's Guid string and returns the service's Resultado unchanged.
    /// </summary>
    public async Task<bool> DesbloquearPin(Guid personaId)
    {
        var request = new DesbloquearPinRequest
        {
            PersonaId = personaId.ToString()
        };

        var response = await _billetera.DesbloquearPinAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Same shape as DesbloquearPin, but against the message-sending RPC.
    /// </summary>
    public async Task<bool> EnviarMensajeIteractivoDireccion(Guid personaId)
    {
        var request = new EnviarMensajeIteractivoDireccionRequest
        {
            PersonaId = personaId.ToString()
        };

        var response = await _billetera.EnviarMensajeIteractivoDireccionAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Passes usuarioValvidor through untouched; with Google.Protobuf's generated setters, a null
    /// string throws ArgumentNullException while the request is built, before anything is sent.
    /// </summary>
    public async Task<bool> EnviarMensajeSolicitudDireccionEntrega(Guid personaId, string usuarioValvidor)
    {
        var request = new EnviarMensajeSolicitudDireccionEntregaRequest
        {
            PersonaId = personaId.ToString(),
            UsuarioValvidor = usuarioValvidor
        };

        var response = await _billetera.EnviarMensajeSolicitudDireccionEntregaAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Same request shape as the message call above, sent to NuevaBilleteraAsync.
    /// </summary>
    public async Task<bool> NuevaBilletera(Guid personaId, string usuarioValvidor)
    {
        var request = new NuevaBilleteraRequest
        {
            PersonaId = personaId.ToString(),
            UsuarioValvidor = usuarioValvidor
        };

        var response = await _billetera.NuevaBilleteraAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// Forwards Offset and Limit unchanged, 0 and 20 unless the command sets them; this method does
    /// not range-check them.
    /// </summary>
    public async Task<BilleteraDTO> ObtenerBilletera(ObtenerBilleteraCommand command)
    {
        var request = new ObtenerBilleteraRequest
        {
            Limit = command.Limit,
            Offset = command.Offset,
            PersonaId = command.PersonaId.ToString()
        };

        var response = await _billetera.ObtenerBilleteraAsync(request);
        // The mapper's DateTime.Parse calls and address reads run after the await, so their
        // exceptions also come out of this method.
        return BilleteraResponseMapper.Map<BilleteraDTO>(response);
    }

    /// <summary>
    /// Returns only the reply's Resultado flag for the given person and transaction id string.
    /// </summary>
    public async Task<bool> ObtenerTransaccionAgregarFondosBilletera(ObtenerTransaccionAgregarFondosBilleteraCommand
        command)
    {
        var request = new ObtenerTransaccionAgregarFondosBilleteraRequest
        {
            PersonaId = command.PersonaId.ToString(),
            TransaccionId = command.TransaccionId
        };

        var response = await _billetera.ObtenerTransaccionAgregarFondosBilleteraAsync(request);
        return response.Resultado;
    }

    /// <summary>
    /// The two persons travel at the top level. The command's thirteen fields, including the card
    /// id, are nested in a TransaccionesBilleteraGeneralFondos with the same amount and date
    /// conversions, and the origin string goes in OrigenTransaccion.
    /// </summary>
    public async Task<bool> TransferirFondosBilletera(Guid personaOrigenId, Guid personaDestinoId,
        TransaccionesBilleteraCommand command, string origenTransaccion)
    {
        var request = new TransferirFondosBilleteraRequest
        {
            PersonaOrigenId = personaOrigenId.ToString(),
            PersonaDestinoId = personaDestinoId.ToString(),
            Command = new TransaccionesBilleteraGeneralFondos
            {
                Tipo = command.Tipo,
                TarjetaId = command.TargetaId,
                CodigoProceso = command.CodigoProceso,
                ImporteTransaccion = (double)command.ImporteTransaccion,
                FechaHoraTransaccion = command.FechaHoraTransaccion.ToString("o"),
                NumeroIdentificativoTransaccion = command.NumeroIdentificativoTransaccion,
                CodigoActividadEstablecimiento = command.CodigoActividadEstablecimiento,
                CodigoPaisAdquirente = command.CodigoPaisAdquirente,
                NumeroAutorizacion = command.NumeroAutorizacion,
                TerminalId = command.TerminalId,
                Comercio = command.Comercio,
                IdentificadorComercio = command.IdentificadorComercio,
                Descripcion = command.Descripcion
            },
            OrigenTransaccion = origenTransaccion
        };

        var response = await _billetera.TransferirFondosBilleteraAsync(request);
        return response.Resultado;
    }
}
