/*
 * Describes one image by its Url and Size, both required strings.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class ImagenDTO
    {
        public required string Url { get; set; }
        public required string Size { get; set; }
    }
}
