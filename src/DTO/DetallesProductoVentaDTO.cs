/*
 * Declares a class with no members of its own, separate from the similarly named
 * DetalleProductoVentaDTO.
 */
namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class DetallesProductoVentaDTO
    {
    }
}
