/*
 * Converts an ObtenerPersonaResponse into a PersonaDTO by copying the name, email, wallet,
 * classification and address fields, parsing the Id text into a Guid and casting Cupo to decimal.
 */
using Valvidor.Personas.ClienteGrpc.DTO;

namespace Valvidor.Personas.ClienteGrpc.Mappings
{
    public static class PersonasResponseMapper
    {
        public static PersonaDTO Map<T>(ObtenerPersonaResponse response)
        {

            // Guid.Parse throws if response.Id is null or not in a GUID format, so such a response
            // yields no PersonaDTO.
            return new PersonaDTO
            {
                Id = Guid.Parse(response.Id),
                Apellidos = response.Apellidos,
                CorreoElectronico = response.CorreoElectronico,
                Nombres = response.Nombres,
                Billetera = response.Billetera,
                Clasificacion = response.Clasificacion,
                Cupo = (decimal)response.Cupo,
                Direccion = response.Direccion
            };
        }
    }
}
