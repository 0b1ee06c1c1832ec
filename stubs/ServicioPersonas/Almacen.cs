// Stand-in del servicio de Personas: el almacén en memoria que comparten los cuatro servicios.
// Nada se persiste; las personas se leen del archivo de datos al arrancar.
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using Google.Protobuf;
using Grpc.Core;

namespace Valvidor.Personas.Simulado;

public class PersonaGuardada
{
    public required ObtenerPersonaResponse Datos { get; init; }
    public string PreguntaSeguridadId { get; set; } = "";
    public string PreguntaSeguridad { get; set; } = "";
    public string RespuestaSeguridad { get; set; } = "";
    public ObtenerProductoCreditoResponse? ProductoCredito { get; set; }
    public string MensajeProductoCredito { get; set; } = "";
    public List<ValidacionesResponse> Validaciones { get; } = [];
    public ActualizarUltimoReporteAPCRequest? UltimoReporteApc { get; set; }
}

/// <summary>
/// La billetera de una persona con su tarjeta actual (Datos.TarjetaActual), el PIN de esa tarjeta y
/// sus movimientos. La tarjeta de una persona se identifica con el id de la persona.
/// </summary>
public class BilleteraGuardada
{
    public required ObtenerBilleteraResponse Datos { get; init; }
    public List<TransaccionBilleteraResponse> Transacciones { get; } = [];
    public string Pin { get; set; } = "";
    public int IntentosPinFallidos { get; set; }
}

public class ProspectoGuardado
{
    public required ProspectoResponse Datos { get; init; }
    /// <summary>La última solicitud de cada tipo que recibió el prospecto, por nombre de mensaje.</summary>
    public Dictionary<string, IMessage> Solicitudes { get; } = [];

    public void Guardar(IMessage solicitud) => Solicitudes[solicitud.Descriptor.Name] = solicitud;

    public T? Solicitud<T>() where T : class, IMessage<T>, new()
        => Solicitudes.GetValueOrDefault(new T().Descriptor.Name) as T;
}

public class Almacen
{
    private readonly ILogger _log;
    public Dictionary<string, PersonaGuardada> Personas { get; } = [];
    public Dictionary<string, BilleteraGuardada> Billeteras { get; } = [];
    public Dictionary<string, ProspectoGuardado> Prospectos { get; } = [];
    public List<PreguntaDeSeguridad> Preguntas { get; } = [];
    public Dictionary<string, double> TasasPorClasificacion { get; } = [];
    private readonly Dictionary<string, (string Destino, string Codigo)> _otps = [];

    public Almacen(string archivoPersonas, ILogger<Almacen> log)
    {
        _log = log;
        using var documento = JsonDocument.Parse(File.ReadAllText(archivoPersonas));
        var raiz = documento.RootElement;
        foreach (var pregunta in raiz.GetProperty("preguntasSeguridad").EnumerateArray())
            Preguntas.Add(Leer<PreguntaDeSeguridad>(pregunta));
        foreach (var tasa in raiz.GetProperty("tasasPorClasificacion").EnumerateObject())
            TasasPorClasificacion[tasa.Name] = tasa.Value.GetDouble();
        foreach (var entrada in raiz.GetProperty("personas").EnumerateArray())
        {
            var persona = new PersonaGuardada
            {
                Datos = Leer<ObtenerPersonaResponse>(entrada.GetProperty("persona")),
                PreguntaSeguridadId = Texto(entrada, "preguntaSeguridadId"),
                PreguntaSeguridad = Texto(entrada, "preguntaSeguridad"),
                RespuestaSeguridad = Texto(entrada, "respuestaSeguridad"),
            };
            if (entrada.TryGetProperty("productoCredito", out var producto))
                persona.ProductoCredito = Leer<ObtenerProductoCreditoResponse>(producto);
            if (entrada.TryGetProperty("validaciones", out var validaciones))
                persona.Validaciones.AddRange(validaciones.EnumerateArray().Select(Leer<ValidacionesResponse>));
            if (entrada.TryGetProperty("billetera", out var billetera))
                Billeteras[persona.Datos.Id] = new BilleteraGuardada { Datos = Leer<ObtenerBilleteraResponse>(billetera), Pin = Texto(entrada, "pin") };
            Personas[persona.Datos.Id] = persona;
        }
        _log.LogInformation("{Cantidad} personas leídas de {Archivo}", Personas.Count, archivoPersonas);
    }

    private static T Leer<T>(JsonElement elemento) where T : IMessage<T>, new()
        => JsonParser.Default.Parse<T>(elemento.GetRawText());

    private static string Texto(JsonElement elemento, string nombre)
        => elemento.TryGetProperty(nombre, out var valor) ? valor.GetString() ?? "" : "";

    /// <summary>Cada llamada trabaja con el almacén bloqueado, así que las llamadas no se mezclan.</summary>
    public Task<T> Con<T>(Func<T> accion)
    {
        lock (this)
            return Task.FromResult(accion());
    }

    public static string Ahora() => DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);

    public static RpcException NoEncontrado(string que) => new(new Status(StatusCode.NotFound, $"No existe {que}"));

    public PersonaGuardada Persona(string personaId)
        => Personas.GetValueOrDefault(personaId) ?? throw NoEncontrado($"la persona {personaId}");

    public PersonaGuardada PersonaPor(Func<ObtenerPersonaResponse, bool> condicion, string que)
        => Personas.Values.FirstOrDefault(p => condicion(p.Datos)) ?? throw NoEncontrado($"una persona con {que}");

    public ProspectoGuardado Prospecto(string prospectoId)
        => Prospectos.GetValueOrDefault(prospectoId) ?? throw NoEncontrado($"el prospecto {prospectoId}");

    /// <summary>La billetera de la persona, o null; con conTarjeta, solo si tiene tarjeta actual.</summary>
    public BilleteraGuardada? Billetera(string personaId, bool conTarjeta = false)
        => Billeteras.GetValueOrDefault(personaId) is { } b && (!conTarjeta || b.Datos.TarjetaActual != null) ? b : null;

    /// <summary>
    /// Emite un código de 6 dígitos bajo un token nuevo, o bajo tokenId para reenviarlo. El log hace de
    /// SMS o de correo: es el único lugar donde aparece el código.
    /// </summary>
    public string EmitirOtp(string destino, string? tokenId = null)
    {
        tokenId ??= Guid.NewGuid().ToString();
        var codigo = RandomNumberGenerator.GetInt32(1_000_000).ToString("D6");
        _otps[tokenId] = (destino, codigo);
        _log.LogInformation("OTP {TokenId} para {Destino}: {Codigo}", tokenId, destino, codigo);
        return tokenId;
    }

    public string? DestinoOtp(string tokenId) => _otps.TryGetValue(tokenId, out var otp) ? otp.Destino : null;

    /// <summary>Un código vale una sola vez, y solo para el destino al que se envió.</summary>
    public bool ValidarOtp(string tokenId, string codigo, string destino)
        => _otps.TryGetValue(tokenId, out var otp) && otp.Destino == destino && otp.Codigo == codigo && _otps.Remove(tokenId);

    public void ExigirOtp(string tokenId, string codigo, string destino)
    {
        if (!ValidarOtp(tokenId, codigo, destino))
            throw new RpcException(new Status(StatusCode.PermissionDenied, "Código OTP inválido"));
    }

    public void Log(string mensaje, params object[] valores) => _log.LogInformation(mensaje, valores);

    /// <summary>La persona como la responden las consultas: con su producto de crédito y su billetera.</summary>
    public ObtenerPersonaResponse Vista(PersonaGuardada persona)
    {
        var vista = persona.Datos.Clone();
        vista.DiasUltimaActualizacion = (int)(DateTime.UtcNow - Fecha(vista.FechaActualizacion)).TotalDays;
        if (persona.ProductoCredito is { } producto)
            vista.ProductoCredito = new DetalleProductoCreditoResponse
            {
                DiasUltimoCreditoPagado = (int)(DateTime.UtcNow - Fecha(producto.FechaUltimoPago)).TotalDays,
                FechaSiguienteVencimiento = producto.FechaSiguienteVencimiento,
                EstadoProductoCredito = producto.EstadoProductoCredito,
                PermiteCreditos = producto.PermiteCreditos,
                Mensaje = persona.MensajeProductoCredito,
            };
        if (Billetera(vista.Id) is { } billetera)
        {
            var tarjeta = billetera.Datos.TarjetaActual;
            vista.Billetera = new DetalleBilleteraResponse
            {
                Estado = billetera.Datos.EstadoBilletera,
                Saldo = billetera.Datos.Saldo,
                SaldoTotal = billetera.Datos.Saldo,
                FechaUltimaTransaccion = billetera.Datos.FechaUltimaTransaccion,
                Tarjeta = tarjeta == null ? null : new TarjetaResponse
                {
                    Estado = tarjeta.EstadoTarjeta,
                    DireccionEntrega = tarjeta.DireccionEntrega,
                    RequiereCambioPin = tarjeta.RequireCambioPin,
                    UltimosCuatroDigitos = tarjeta.UltimosCuatroDigitos,
                    EsFisica = tarjeta.EsFisica,
                    EstaActiva = tarjeta.EstaActiva,
                    FechaExpiracion = tarjeta.FechaExpiracion,
                },
            };
        }
        return vista;
    }

    public static DateTime Fecha(string iso) => DateTime.Parse(iso, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
}
