/*
 * Describes a referred prospect by merchant and seller ids and names, plus phone and country; all
 * six members are required at construction.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class NuevoProspectoReferidoCommand
{
    public required Guid ComercioId { get; set; }
    public required Guid VendedorId { get; set; }
    public required string NombreVendedor { get; set; }
    public required string NumeroCelular { get; set; }
    public required string Pais { get; set; }
    public required string NombreComercio { get; set; }
}
