/*
 * Groups ImagenDTO lists for Frontal, Posterior and Selfie; an unset list stays null rather than
 * empty.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class ImagenesDTO
   {
      public List<ImagenDTO> Frontal { get; set; }
      public List<ImagenDTO> Posterior { get; set; }
      public List<ImagenDTO> Selfie { get; set; }
   }
}
