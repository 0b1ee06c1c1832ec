/*
 * Pairs a collection of message strings with a message type label.
 */
using System.Collections.Generic;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.DTO
{
    public class MensajeRespuestaDTO
    {
        /// <summary>
        /// The default! initializer silences nullable warnings, but the collection stays null until
        /// assigned.
        /// </summary>
        public ICollection<string> ListaMensajes { get; set; } = default!;
        public string TipoMensaje { get; set; } = default!;
    }
}
