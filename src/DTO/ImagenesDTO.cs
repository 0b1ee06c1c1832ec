/*
 * Groups image lists for front, back and selfie captures; each list is null until assigned.
 */
using System.Collections.Generic;

namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class ImagenesDTO
    {
        public List<ImagenDTO> Frontal { get; set; }
        public List<ImagenDTO> Posterior { get; set; }
        public List<ImagenDTO> Selfie { get; set; }
    }
}
