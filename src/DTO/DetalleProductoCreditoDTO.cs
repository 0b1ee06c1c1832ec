/*
 * Reports credit-product counters as integers and the next due date; nothing is required, so unset
 * counters read 0 and FechaSiguienteVencimiento reads DateTime.MinValue.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class DetalleProductoCreditoDTO
    {
        public int DiasUltimoCreditoPagado { get; set; }
        public int NumeroCreditosRealizados { get; set; }
        public int NumeroCreditosActivos { get; set; }
        public int NumeroCreditosMora { get; set; }
        public int NumeroCreditosPagados { get; set; }
        public int NumeroCreditosEnCartera { get; set; }
        public int NumeroPagosRealizados { get; set; }
        public DateTime FechaSiguienteVencimiento { get; set; }
    }
}
