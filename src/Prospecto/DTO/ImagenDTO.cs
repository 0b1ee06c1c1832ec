/*
 * Pairs a required Url with a required Size, both kept as strings.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
   public class ImagenDTO
   {
      public required string Url { get; set; }
      public required string Size { get; set; }
   }
}
