// Stand-in del servicio de Personas: ServicioBilleteras sobre el almacén en memoria. Los fondos que
// entran, salen o se transfieren cambian el saldo y quedan como movimientos de la billetera.
using Google.Protobuf;
using Grpc.Core;

namespace Valvidor.Personas.Simulado;

public class BilleterasServicio(Almacen almacen) : ServicioBilleteras.ServicioBilleterasBase
{
    public override Task<NuevaBilleteraResponse> NuevaBilletera(NuevaBilleteraRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            if (!almacen.Personas.ContainsKey(request.PersonaId) || almacen.Billeteras.ContainsKey(request.PersonaId))
                return new NuevaBilleteraResponse { Resultado = false };
            almacen.Billeteras[request.PersonaId] = new BilleteraGuardada
            {
                Datos = new ObtenerBilleteraResponse { EstadoBilletera = "Activa", Saldo = 0, FechaUltimaTransaccion = Almacen.Ahora() }
            };
            return new NuevaBilleteraResponse { Resultado = true };
        });

    private BilleteraGuardada Billetera(string personaId)
        => almacen.Billetera(personaId) ?? throw Almacen.NoEncontrado($"la billetera de la persona {personaId}");

    /// <summary>Los movimientos van del más reciente al más antiguo, desde offset y hasta limit.</summary>
    public override Task<ObtenerBilleteraResponse> ObtenerBilletera(ObtenerBilleteraRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var billetera = Billetera(request.PersonaId);
            var respuesta = billetera.Datos.Clone();
            respuesta.UltimasTransacciones.AddRange(Enumerable.Reverse(billetera.Transacciones).Skip(request.Offset).Take(request.Limit));
            return respuesta;
        });

    public override Task<ConsultarTransaccionesBilleteraResponse> ConsultarTransaccionesBilletera(ConsultarTransaccionesBilleteraRequest request, ServerCallContext context)
        => almacen.Con(() => new ConsultarTransaccionesBilleteraResponse
        {
            Transacciones = { Billetera(request.PersonaId).Transacciones.Where(t => Almacen.Fecha(t.FechaTransaccion) >= Almacen.Fecha(request.FechaDesde)) }
        });

    /// <summary>
    /// Anota un movimiento con los campos de la solicitud que tienen el mismo nombre en
    /// TransaccionBilleteraResponse; valor es positivo si entra a la billetera y negativo si sale.
    /// </summary>
    private static void Registrar(BilleteraGuardada billetera, IMessage solicitud, string origen, double valor)
    {
        var transaccion = new TransaccionBilleteraResponse();
        foreach (var campo in TransaccionBilleteraResponse.Descriptor.Fields.InDeclarationOrder())
            if (solicitud.Descriptor.FindFieldByName(campo.Name) is { } enviado && enviado.FieldType == campo.FieldType)
                campo.Accessor.SetValue(transaccion, enviado.Accessor.GetValue(solicitud));
        var fecha = (string)solicitud.Descriptor.FindFieldByName("fecha_hora_transaccion").Accessor.GetValue(solicitud);
        transaccion.TransaccionId = Guid.NewGuid().ToString();
        transaccion.TarjetaId = (string)(solicitud.Descriptor.FindFieldByName("targeta_id") ?? solicitud.Descriptor.FindFieldByName("tarjeta_id")).Accessor.GetValue(solicitud);
        transaccion.FechaTransaccion = fecha == "" ? Almacen.Ahora() : Almacen.Fecha(fecha).ToString("o");
        (transaccion.OrigenTransaccion, transaccion.Valor) = (origen, valor);
        billetera.Transacciones.Add(transaccion);
        billetera.Datos.FechaUltimaTransaccion = transaccion.FechaTransaccion;
    }

    /// <summary>Los fondos de una tarjeta van a la billetera de la persona dueña de esa tarjeta.</summary>
    public override Task<AgregarFondosBilleteraResponse> AgregarFondosBilletera(AgregarFondosBilleteraRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            if (almacen.Billetera(request.TarjetaId, conTarjeta: true) is not { } billetera || request.ImporteTransaccion <= 0)
                return new AgregarFondosBilleteraResponse { Resultado = false };
            billetera.Datos.Saldo += request.ImporteTransaccion;
            Registrar(billetera, request, request.Origen, request.ImporteTransaccion);
            return new AgregarFondosBilleteraResponse { Resultado = true };
        });

    /// <summary>Un débito que pasa el saldo se rechaza.</summary>
    public override Task<DebitarFondosResponse> DebitarFondos(DebitarFondosRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            if (almacen.Billetera(request.TarjetaId, conTarjeta: true) is not { } billetera
                || request.ImporteTransaccion <= 0 || request.ImporteTransaccion > billetera.Datos.Saldo)
                return new DebitarFondosResponse { Resultado = false };
            billetera.Datos.Saldo -= request.ImporteTransaccion;
            Registrar(billetera, request, request.OriginDebitarFondo, -request.ImporteTransaccion);
            return new DebitarFondosResponse { Resultado = true };
        });

    public override Task<TransferirFondosBilleteraResponse> TransferirFondosBilletera(TransferirFondosBilleteraRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var importe = request.Command.ImporteTransaccion;
            if (almacen.Billetera(request.PersonaOrigenId) is not { } origen || almacen.Billetera(request.PersonaDestinoId) is not { } destino
                || origen == destino || importe <= 0 || importe > origen.Datos.Saldo)
                return new TransferirFondosBilleteraResponse { Resultado = false };
            origen.Datos.Saldo -= importe;
            destino.Datos.Saldo += importe;
            Registrar(origen, request.Command, request.OrigenTransaccion, -importe);
            Registrar(destino, request.Command, request.OrigenTransaccion, importe);
            return new TransferirFondosBilleteraResponse { Resultado = true };
        });

    /// <summary>La transacción denegada queda en los movimientos sin tocar el saldo.</summary>
    public override Task<AgregarTransaccionDenegadaResponse> AgregarTransaccionDenegada(AgregarTransaccionDenegadaRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            if (almacen.Billetera(request.TargetaId, conTarjeta: true) is not { } billetera)
                return new AgregarTransaccionDenegadaResponse { Resultado = false };
            Registrar(billetera, request, "Denegada", request.ImporteTransaccion);
            return new AgregarTransaccionDenegadaResponse { Resultado = true };
        });

    /// <summary>Dice si la billetera tiene ya ese ingreso de fondos, por su id o por el número identificativo de la transacción.</summary>
    public override Task<ObtenerTransaccionAgregarFondosBilleteraResponse> ObtenerTransaccionAgregarFondosBilletera(ObtenerTransaccionAgregarFondosBilleteraRequest request, ServerCallContext context)
        => almacen.Con(() => new ObtenerTransaccionAgregarFondosBilleteraResponse
        {
            Resultado = almacen.Billetera(request.PersonaId) is { } billetera && billetera.Transacciones.Any(t => t.Valor > 0 && t.OrigenTransaccion != "Denegada"
                && (t.TransaccionId == request.TransaccionId || t.NumeroIdentificativoTransaccion == request.TransaccionId))
        });

    public override Task<ActualizarDireccionEntregaResponse> ActualizarDireccionEntrega(ActualizarDireccionEntregaRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarDireccionEntregaResponse
        {
            Resultado = Tarjeta(request.PersonaId, direccion =>
                (direccion.Latitud, direccion.Longitud, direccion.Descripcion, direccion.EsCorrecta) = (request.Latitud, request.Longitud, request.DescripcionLugar, true))
        });

    /// <summary>Pedir de nuevo la dirección de entrega la deja por confirmar.</summary>
    public override Task<EnviarMensajeSolicitudDireccionEntregaResponse> EnviarMensajeSolicitudDireccionEntrega(EnviarMensajeSolicitudDireccionEntregaRequest request, ServerCallContext context)
        => almacen.Con(() => new EnviarMensajeSolicitudDireccionEntregaResponse
        {
            Resultado = Tarjeta(request.PersonaId, direccion =>
            {
                direccion.EsCorrecta = false;
                almacen.Log("Solicitud de dirección de entrega a la persona {PersonaId}, por {Usuario}", request.PersonaId, request.UsuarioValvidor);
            })
        });

    private bool Tarjeta(string personaId, Action<DireccionResponse> cambio)
    {
        if (almacen.Billetera(personaId, conTarjeta: true)?.Datos.TarjetaActual is not { } tarjeta)
            return false;
        cambio(tarjeta.DireccionEntrega ??= new DireccionResponse());
        return true;
    }

    /// <summary>El mensaje interactivo va al número de la persona; el log hace de mensajería.</summary>
    public override Task<EnviarMensajeIteractivoDireccionResponse> EnviarMensajeIteractivoDireccion(EnviarMensajeIteractivoDireccionRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = almacen.Personas.GetValueOrDefault(request.PersonaId);
            if (persona != null)
                almacen.Log("Mensaje interactivo de dirección a {Numero}", persona.Datos.NumeroCelular);
            return new EnviarMensajeIteractivoDireccionResponse { Resultado = persona != null };
        });

    /// <summary>Desbloquea el PIN que bloquearon los intentos fallidos de VerificarPinTarjeta.</summary>
    public override Task<DesbloquearPinResponse> DesbloquearPin(DesbloquearPinRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var billetera = almacen.Billetera(request.PersonaId, conTarjeta: true);
            if (billetera != null)
                billetera.IntentosPinFallidos = 0;
            return new DesbloquearPinResponse { Resultado = billetera != null };
        });
}
