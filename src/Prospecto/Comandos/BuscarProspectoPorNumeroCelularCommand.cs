/*
 * Carries only a required NumeroCelular string, which the object initializer must set.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class BuscarProspectoPorNumeroCelularCommand
   {
      public required string NumeroCelular { get; set; }
   }
}
