/*
 * Every member is required, so a prospect can be built only with its id, state, referral flag and
 * both identification strings.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.DTO;

public class ProspectoDTO
{
    public required Guid Id { get; set; }
    public required string EstadoProspecto { get; set; }
    public required bool EsReferido { get; set; }
    public required string Identificacion { get; set; }
    public required string IdentificacionIngresada { get; set; }
}
