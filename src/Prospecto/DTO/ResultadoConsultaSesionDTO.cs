/*
 * Holds an Actualizado flag and an EstadoProspecto string that stays null if unset.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class ResultadoConsultaSesionDTO
   {
      public bool Actualizado { get; set; }
      public string EstadoProspecto { get; set; }
   }
}
