namespace Valvidor.Personas.ClienteGrpc.Persona.DTO;

// Objeto utiliizado para retornar la informacion de actualizacion de celular de una persona
public class ActualizarCelularDTO
{
    /// <summary>
    /// Every member is required, so an object initializer that omits any of them fails to compile;
    /// empty strings still pass.
    /// </summary>
    public required Guid PersonaId { get; set; }
    public required string NombreCompleto { get; set; }
    public required string Identificacion { get; set; }
    public required string NumeroCelular { get; set; }
    public required string Clasificacion { get; set; }
    public required bool EsCliente { get; set; }
    public required string CorreoElectronico { get; set; }
}
