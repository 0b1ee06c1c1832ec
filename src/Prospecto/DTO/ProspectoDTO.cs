/*
 * Twelve required members: the Id, EstadoProspecto, the EsReferido flag, two identification
 * strings, the Riesgo result and comments, document analysis comments, three photo URLs and
 * NumeroCelular.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class ProspectoDTO
   {
      public required Guid Id { get; set; }
      public required string EstadoProspecto { get; set; }
      public required bool EsReferido { get; set; }
      /// <summary>
      /// Identificacion and IdentificacionIngresada are separate strings, and nothing here compares
      /// or syncs them.
      /// </summary>
      public required string Identificacion { get; set; }
      public required string IdentificacionIngresada { get; set; }
      public required string ResultadoConsultaRiesgo { get; set; }
      public required string ComentariosRiesgo { get; set; }
      /// <summary>
      /// Typed as IEnumerable&lt;string&gt;, so any sequence can be assigned, and callers should
      /// not assume a list or a cheap count.
      /// </summary>
      public required IEnumerable<string> ComentariosAnalisisDocumentos { get; set; }
      public required string FotoFrontalUrl { get; set; }
      public required string FotoPosteriorUrl { get; set; }
      public required string SelfieUrl { get; set; }
      public required string NumeroCelular { get; set; }

   }
}
