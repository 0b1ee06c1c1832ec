/*
 * All six properties are required: the ComercioId and VendedorId Guids plus the NombreVendedor,
 * NumeroCelular, Pais and NombreComercio strings, with no checks on their contents.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class NuevoProspectoReferidoCommand
   {
      public required Guid ComercioId { get; set; }
      public required Guid VendedorId { get; set; }
      public required string NombreVendedor { get; set; }
      public required string NumeroCelular { get; set; }
      public required string Pais { get; set; }
      public required string NombreComercio { get; set; }
   }
}
