/*
 * Holds a wallet's status, three decimal balances, the last transaction time and a nested
 * TarjetaDTO; none are required, so Estado and Tarjeta may stay null.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class DetalleBilleteraDTO
    {
        public string Estado { get; set; }
        public decimal Saldo { get; set; }
        public decimal SaldoAdicional { get; set; }
        public decimal SaldoTotal { get; set; }
        public DateTime FechaUltimaTransaccion { get; set; }
        public TarjetaDTO Tarjeta { get; set; }
    }
}
