namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
   /// <summary>
   /// Comando para consultar el estado de riesgo de un prospecto
   /// </summary>
   public class ConsultarEstadoRiesgoCommand
   {
      /// <summary>
      /// Id del prospecto
      /// </summary>
      public required string ProspectoId { get; set; }

      /// <summary>
      /// Id de la sesión
      /// </summary>
      public required string SesionId { get; set; }
   }
}
