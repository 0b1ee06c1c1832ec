/*
 * Carries the data for a cellphone number change: the person's Guid, full name, identification,
 * number, classification and client flag.
 */
using System;

namespace Valvidor.Personas.Domain.PersonaContext.Dto
{
    public class ActualizarCelularDTO
    {
        public required Guid PersonaId { get; set; }
        public required string NombreCompleto { get; set; }
        public required string Identificacion { get; set; }
        public required string NumeroCelular { get; set; }
        public required string Clasificacion { get; set; }
        /// <summary>
        /// Marking this bool required makes callers set it explicitly instead of silently falling
        /// back to false.
        /// </summary>
        public required bool EsCliente { get; set; }
    }
}
