/*
 * Checks mapping rules on hand-built gRPC messages, with no running service.
 * PersonasResponseMapper turns an ObtenerPersonaResponse into a PersonaDTO, and
 * PersonasClienteWrapper converts a credit product reply. Persona builds a minimal response that
 * parses cleanly, and each test changes one field of it. ProductoSinPagos overrides the generated
 * client so the wrapper receives a fixed reply.
 */
using Grpc.Core;
using Valvidor.Personas.ClienteGrpc.Persona.DTO;
using Valvidor.Personas.ClienteGrpc.Persona.Mappings;
using Valvidor.Personas.ClienteGrpc.Persona.Wrapper;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>Reglas del mapeo de una persona que las respuestas del stand-in no alcanzan.</summary>
public class MapeoTests
{
    /// <summary>
    /// Only cupo varies. The id and the three dates are valid, and the optional submessages not set
    /// here stay unset, which the first test relies on.
    /// </summary>
    private static ObtenerPersonaResponse Persona(double cupo) => new()
    {
        Id = Guid.NewGuid().ToString(), Cupo = cupo, Direccion = new DireccionResponse(), Imagenes = new ImagenesResponse(),
        FechaCreacion = "2026-01-01T00:00:00Z", FechaActualizacion = "2026-01-02T00:00:00Z", FechaExpiraDocumento = "2030-01-01T00:00:00Z",
    };

    [Fact]
    public void PersonaSinSubmensajesOpcionales_LosDejaEnNullYPermiteCreditosSigueAlCupo()
    {
        // Without ProductoCredito, PermiteCreditos follows the cupo: -1 maps to false and 0 to
        // true, so a cupo of exactly zero already allows credit.
        var persona = PersonasResponseMapper.Map<PersonaDTO>(Persona(-1));
        Assert.Equal((null, null, null, null, null), ((object?)persona.Billetera, (object?)persona.ProductoCredito, (object?)persona.ReferenciasPersonales,
            (object?)persona.Cumplimiento, (object?)persona.UltimaConsultaRiesgo));
        Assert.False(persona.PermiteCreditos);
        Assert.True(PersonasResponseMapper.Map<PersonaDTO>(Persona(0)).PermiteCreditos);

        // Once ProductoCredito is present, its own flag decides: a cupo of 500 still maps to false
        // because the product says PermiteCreditos = false.
        var conProducto = Persona(500);
        conProducto.ProductoCredito = new DetalleProductoCreditoResponse { PermiteCreditos = false, FechaSiguienteVencimiento = "2026-02-01T00:00:00Z" };
        Assert.False(PersonasResponseMapper.Map<PersonaDTO>(conProducto).PermiteCreditos);
    }

    [Fact]
    public void RespuestaConIdOFechaMalformados_FallaConFormatException()
    {
        // Bad input is not turned into defaults: an empty FechaActualizacion and a non-Guid Id
        // both make Map throw FormatException.
        var sinFecha = Persona(0);
        sinFecha.FechaActualizacion = "";
        Assert.Throws<FormatException>(() => PersonasResponseMapper.Map<PersonaDTO>(sinFecha));
        var idMalo = Persona(0);
        idMalo.Id = "no-es-un-guid";
        Assert.Throws<FormatException>(() => PersonasResponseMapper.Map<PersonaDTO>(idMalo));
    }

    /// <summary>El servicio responde un producto de crédito sin pagos ni transacciones: esas dos fechas llegan vacías.</summary>
    private sealed class ProductoSinPagos : ServicioPersonas.ServicioPersonasClient
    {
        /// <summary>
        /// Returns an already completed call with empty headers, a success status and no trailers,
        /// so the wrapper's await finishes without any channel.
        /// </summary>
        public override AsyncUnaryCall<ObtenerProductoCreditoResponse> ObtenerProductoCreditoAsync(ObtenerProductoCreditoRequest request,
            Metadata? headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
            => new(Task.FromResult(new ObtenerProductoCreditoResponse
            {
                FechaCreacion = "2026-01-01T00:00:00Z", FechaInicio = "2026-01-01T00:00:00Z", FechaExpiracion = "2027-01-01T00:00:00Z",
                FechaSiguienteVencimiento = "2026-02-01T00:00:00Z", FechaUltimoPago = "", FechaUltimaTransaccion = "",
            }), Task.FromResult(new Metadata()), () => Status.DefaultSuccess, () => [], () => { });
    }

    [Fact]
    public async Task ProductoDeCreditoSinPagosNiTransacciones_DejaEsasFechasSinAsignar()
    {
        // Unlike the person mapper, the credit product conversion turns empty date strings into
        // DateTime.MinValue instead of throwing.
        var producto = await new PersonasClienteWrapper(new ProductoSinPagos()).ObtenerProductoCredito(Guid.NewGuid());
        Assert.Equal((DateTime.MinValue, DateTime.MinValue), (producto.FechaUltimoPago, producto.FechaUltimaTransaccion));
    }
}
