/*
 * Declares two asynchronous person calls: one creates a person from a string message and the other
 * fetches one by Guid.
 */
using System.Threading.Tasks;
using Valvidor.Personas.ClienteGrpc.DTO;
using System;
using Valvidor.Personas.ClienteGrpc.Comandos;

namespace Valvidor.Personas.ClienteGrpc.Wrapper;

public interface IPersonasClienteWrapper
{
    Task<PersonaDTO> NuevaPersona(string message);
    Task<ObtenerPersonaResponse> ObtenerPersona(Guid personaId);
}
