/*
 * All five members are required, mixing the ProspectoId Guid, three strings and the
 * EsNuevoEnrolamiento flag.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class ParametroAnalisisRiesgoDTO
   {
      public required Guid ProspectoId { get; set; }
      public required string EstadoProspecto { get; set; }
      public required string IdentificacionIngresada { get; set; }
      public required string NumeroCelular { get; set; }
      public required bool EsNuevoEnrolamiento { get; set; }
   }
}
