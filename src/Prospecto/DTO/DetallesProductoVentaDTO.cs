/*
 * Declares a type with no data members and only an explicit empty parameterless constructor.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
    public class DetallesProductoVentaDTO
    {
        public DetallesProductoVentaDTO()
        {
        }
    }
}
