/*
 * Data holder with no validation: all eleven properties are required, so an object initializer
 * must set each of them, including the ProspectoId Guid.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   public class ActualizarCumplimientosCommand
   {
      public required Guid ProspectoId { get; set; }
      public required string EstadoCivil { get; set; }
      public required string SituacionLaboral { get; set; }
      /// <summary>
      /// IngresosMensuales is held as a string, so no numeric parsing or range check happens here.
      /// </summary>
      public required string IngresosMensuales { get; set; }
      public required string ProfesionOcupacion { get; set; }
      /// <summary>
      /// Two reference slots follow, each a name, phone number and parentesco triple, and both
      /// slots must be supplied.
      /// </summary>
      public required string NombreReferencia1 { get; set; }
      public required string NumeroTelefonico1 { get; set; }
      public required string ParentescoReferencia1 { get; set; }
      public required string NombreReferencia2 { get; set; }
      public required string NumeroTelefonico2 { get; set; }
      public required string ParentescoReferencia2 { get; set; }
   }
}
