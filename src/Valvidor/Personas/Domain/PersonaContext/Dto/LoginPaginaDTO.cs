/*
 * Groups a person's identity and contact fields; every property is required, so an object
 * initializer must set all seven, including the EsCliente flag.
 */
using System;

namespace Valvidor.Personas.Domain.PersonaContext.Dto
{
    public class LoginPaginaDTO
    {
        public required Guid PersonaId { get; set; }
        public required string NombreCompleto { get; set; }
        public required string Identificacion { get; set; }
        public required string NumeroCelular { get; set; }
        public required string Clasificacion { get; set; }
        public required bool EsCliente { get; set; }
        public required string CorreoElectronico { get; set; }
    }
}
