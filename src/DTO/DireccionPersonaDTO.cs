/*
 * Describes an address as text parts plus latitude and longitude, with every string defaulting to
 * empty so none reads null unless null is assigned.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class DireccionPersonaDTO
    {
        public string Linea1 { get; set; } = "";
        public string Linea2 { get; set; } = "";
        public string Provincia { get; set; } = "";    
        public string Ciudad { get; set; } = "";
        public string Pais { get; set; } = "";
        public string CodigoZip { get; set; } = "";
        public string Descripcion { get; set; } = "";
        /// <summary>
        /// Unset coordinates read 0.0, which is a real map point rather than a marker for a missing
        /// value.
        /// </summary>
        public double Latitud { get; set; }
        public double Longitud { get; set; }
    }
}
