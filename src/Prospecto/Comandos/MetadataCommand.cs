/*
 * Carries a single Guid identifier in a settable property.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
    public class MetadataCommand
    {
        public Guid id { get; set; }
    }
}
