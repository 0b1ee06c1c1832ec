/*
 * Describes one validation result: approval, list membership, whether it was processed, an
 * evidence URL, the user, and a decimal AumentoCupo; all eight properties must be set at creation.
 */
namespace Valvidor.Personas.Domain.PersonaContext.Dto
{
    public class ObtenerValidacionesDTO
    {
        public required string Nombre { get; set; }
        public required string Validacion { get; set; }
        public required bool Aprobada { get; set; }
        public required string  UrlEvidencia { get; set; }
        public required bool EstaEnLaLista { get; set; }
        public required decimal AumentoCupo { get; set; }
        public required bool Procesada { get; set; }
        public required string UsuarioValvidor { get; set; }
    }
}
