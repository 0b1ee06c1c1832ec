/*
 * Both strings, NumeroCelular and UsuarioValvidor, are required and must be set at construction.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ReiniciarProspectoCommand
   {
      public required string NumeroCelular { get; set; }
      public required string UsuarioValvidor { get; set; }
   }
}
