/*
 * Pairs a collection of message strings with a message-type label; both are null until set.
 */
using System.Collections.Generic;

namespace Valvidor.Personas.ClienteGrpc.DTO
{
    public class MensajeRespuestaDTO
    {
        public ICollection<string> ListaMensajes { get; set; }
        public string TipoMensaje { get; set; }
    }
}
