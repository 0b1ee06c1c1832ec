/*
 * Describes a card whose members all start initialized: strings start empty, the delivery address
 * is a fresh object and the expiry date is DateTime.MinValue, so a new instance has no null
 * members.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.DTO;

public class TarjetaDTO
{
    public string Estado { get; set; } = "";
    public DireccionPersonaDTO DireccionEntrega { get; set; } = new();
    public string UltimosCuatroDigitos { get; set; } = "";
    public DateTime FechaExpiracion { get; set; } = DateTime.MinValue;
    public bool RequiereCambioPin { get; set; }
    public bool EsFisica { get; set; }
    public bool EstaActiva { get; set; }
}
