/*
 * Wraps a single required EstadoProspecto string.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class EstadoProspectoDTO
   {
      public required string EstadoProspecto { get; set; }
   }
}
