/*
 * Turns the service's wallet reply and transaction-query reply into the DTOs that
 * BilleteraClienteWrapper returns. Two static overloads share the name Map, and the reply type
 * passed in picks between them, not the type argument the caller writes. Both copy each
 * transaction the same way: date strings go through DateTime.Parse under the current culture, and
 * numeric amounts are cast to decimal. The projections run through ToList, so the DTO lists are
 * new collections built at mapping time rather than lazy views over the reply's repeated fields.
 */
using Valvidor.Personas.ClienteGrpc.Billetera.DTO;

namespace Valvidor.Personas.ClienteGrpc.Billetera.Mappings;

public class BilleteraResponseMapper
{
    /// <summary>
    /// Builds the wallet DTO from an ObtenerBilletera reply; any date string DateTime.Parse cannot
    /// read throws FormatException and aborts the whole mapping, so no partial DTO is returned.
    /// </summary>
    public static BilleteraDTO Map<T>(ObtenerBilleteraResponse response)
    {
        // An absent card gives a null TarjetaActual. Only the card is null-checked, though: its
        // DireccionEntrega is read directly, so a reply that has a card must also carry an
        // address. ToList runs the transaction projection here, so parse errors surface during Map
        // and not when a caller later enumerates UltimasTransacciones.
        var billetera = new BilleteraDTO
        {
            Saldo = (decimal)response.Saldo,
            EstadoBilletera = response.EstadoBilletera,
            FechaUltimaTransaccion = DateTime.Parse(response.FechaUltimaTransaccion),
            TarjetaActual = response.TarjetaActual != null
                ? new TarjetaDTO
                {
                    EsFisica = response.TarjetaActual.EsFisica,
                    EstaActiva = response.TarjetaActual.EstaActiva,
                    EstadoTarjeta = response.TarjetaActual.EstadoTarjeta,
                    FechaExpiracion = DateTime.Parse(response.TarjetaActual.FechaExpiracion),
                    RequiereCambioPin = response.TarjetaActual.RequireCambioPin,
                    UltimosCuatroDigitos = response.TarjetaActual.UltimosCuatroDigitos,
                    DireccionEntrega = new DireccionEntregaDTO
                    {
                        Ciudad = response.TarjetaActual.DireccionEntrega.Ciudad,
                        CodigoZip = response.TarjetaActual.DireccionEntrega.CodigoZip,
                        Descripcion = response.TarjetaActual.DireccionEntrega.Descripcion,
                        EsCorrecta = response.TarjetaActual.DireccionEntrega.EsCorrecta,
                        Latitud = response.TarjetaActual.DireccionEntrega.Latitud,
                        Linea1 = response.TarjetaActual.DireccionEntrega.Linea1,
                        Linea2 = response.TarjetaActual.DireccionEntrega.Linea2,
                        Longitud = response.TarjetaActual.DireccionEntrega.Longitud,
                        Pais = response.TarjetaActual.DireccionEntrega.Pais,
                        Provincia = response.TarjetaActual.DireccionEntrega.Provincia
                    }
                }
                : null,
            UltimasTransacciones = response.UltimasTransacciones.Select(t =>
                new TransaccionBilleteraDTO
                {
                    TransaccionId = t.TransaccionId,
                    Tipo = t.Tipo,
                    CodigoActividadEstablecimiento = t.CodigoActividadEstablecimiento,
                    CodigoPaisAdquirente = t.CodigoPaisAdquirente,
                    Comercio = t.Comercio,
                    Descripcion = t.Descripcion,
                    FechaTransaccion = DateTime.Parse(t.FechaTransaccion),
                    IdentificadorComercio = t.IdentificadorComercio,
                    NumeroAutorizacion = t.NumeroAutorizacion,
                    NumeroIdentificativoTransaccion = t.NumeroIdentificativoTransaccion,
                    OrigenTransaccion = t.OrigenTransaccion,
                    TarjetaId = t.TarjetaId,
                    TerminalId = t.TerminalId,
                    Valor = (decimal)t.Valor
                }).ToList()
        };

        return billetera;
    }

    /// <summary>
    /// Maps a transaction-query reply. An empty Transacciones in the reply gives an empty list, and
    /// each item goes through the same copy as the wallet's recent movements.
    /// </summary>
    public static ConsultarTransaccionesBilleteraDTO Map<T>(ConsultarTransaccionesBilleteraResponse response)
    {
        return new ConsultarTransaccionesBilleteraDTO
        {
            Transacciones = response.Transacciones.Select(t =>
                new TransaccionBilleteraDTO
                {
                    TransaccionId = t.TransaccionId,
                    Tipo = t.Tipo,
                    CodigoActividadEstablecimiento = t.CodigoActividadEstablecimiento,
                    CodigoPaisAdquirente = t.CodigoPaisAdquirente,
                    Comercio = t.Comercio,
                    Descripcion = t.Descripcion,
                    FechaTransaccion = DateTime.Parse(t.FechaTransaccion),
                    IdentificadorComercio = t.IdentificadorComercio,
                    NumeroAutorizacion = t.NumeroAutorizacion,
                    NumeroIdentificativoTransaccion = t.NumeroIdentificativoTransaccion,
                    OrigenTransaccion = t.OrigenTransaccion,
                    TarjetaId = t.TarjetaId,
                    TerminalId = t.TerminalId,
                    Valor = (decimal)t.Valor
                }).ToList()
        };
    }
}
