/*
 * Describes one product whose state and type are strings; Detalles is typed object and can hold
 * any shape.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.DTO;

public class ProductoPersonaDTO
{
    public Guid Id { get; set; }
    public string Nombre { get; set; }
    public string EstadoProducto { get; set; }
    public string TipoProducto { get; set; }
    public object Detalles { get; set; }
}
