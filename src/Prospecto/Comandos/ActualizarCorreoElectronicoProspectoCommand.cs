/*
 * Data holder with no logic: the three string properties must be set in the object initializer.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ActualizarCorreoElectronicoProspectoCommand
   {
      /// <summary>
      /// Not required, so it stays Guid.Empty unless assigned.
      /// </summary>
      public Guid ProspectoId { get; set; }
      public required string CorreoElectronico { get; set; }
      public required string TokenId { get; set; }
      public required string PinId { get; set; }
   }
}
