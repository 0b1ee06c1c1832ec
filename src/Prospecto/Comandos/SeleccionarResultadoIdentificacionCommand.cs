/*
 * Command pairing a prospect id with the identification string chosen for it.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;

public class SeleccionarResultadoIdentificacionCommand
{
    public required Guid ProspectoId { get; set; }
    public required string Identificacion { get; set; }
}
