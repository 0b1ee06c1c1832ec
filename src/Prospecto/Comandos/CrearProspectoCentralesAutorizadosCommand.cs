/*
 * Holds three required strings, NumeroCelular, Identificacion and TipoIdentificacion, with no Guid
 * and no format checks.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class CrearProspectoCentralesAutorizadosCommand
   {
      public required string NumeroCelular { get; set; }
      public required string Identificacion { get; set; }
      public required string TipoIdentificacion { get; set; }
   }
}
