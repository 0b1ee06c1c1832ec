/*
 * CorreoElectronico must be set, while TokenId is not required and stays null when omitted.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class EnviarOtpValidacionCorreoCommand
   {
      public Guid ProspectoId { get; set; }
      public required string CorreoElectronico { get; set; }
      public string TokenId { get; set; }
   }
}
