/*
 * Returns an identifier, a state string and a flag; only the state string is required.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

public class BuscarProspectoPorNumeroCelularDTO
{
    /// <summary>
    /// Left unset, this falls back to the default Guid.
    /// </summary>
    public Guid ProspectoId { get; set; }
    public required string EstadoProspecto { get; set; }
    public bool EsReferido { get; set; }
}
