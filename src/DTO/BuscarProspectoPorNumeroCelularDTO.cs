/*
 * Pairs a prospect Guid and a referral flag with a required state string; only the state must be
 * set, so the Guid may stay Guid.Empty.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class BuscarProspectoPorNumeroCelularDTO
    {
        public Guid ProspectoId { get; set; }
        public required string EstadoProspecto { get; set; }
        public bool EsReferido { get; set; }
    }
}
