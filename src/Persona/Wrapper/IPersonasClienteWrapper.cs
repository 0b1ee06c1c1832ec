/*
 * Declares the asynchronous operations callers use on a person: updating person data and credit
 * state, searching by free text or by filters, OTP and identity-based logins, security-question
 * checks, validation approval, and credit-product activation. Every member returns a Task, so
 * callers must await each result. Commands mostly report success as a bool, while queries return
 * DTOs from the imported DTO namespaces.
 */
using Valvidor.Personas.ClienteGrpc.Persona.Comandos;
using Valvidor.Personas.ClienteGrpc.Persona.DTO;
using Valvidor.Personas.Domain.PersonaContext.Dto;
using Valvidor.Comun.Filtros;
using ActualizarCelularDTO = Valvidor.Personas.ClienteGrpc.Persona.DTO.ActualizarCelularDTO;

namespace Valvidor.Personas.ClienteGrpc.Persona.Wrapper
{
    public interface IPersonasClienteWrapper
    {
        Task<bool> ActualizarEstadoLineaCredito(Guid personaId);
        Task<bool> ActualizarCategoriaPersona(ActualizarCategoriaPersonaCommand command);
        Task<bool> ActualizarDireccionPersona(ActualizarDireccionCommand command);
        Task<bool> ActualizarParametrosProductoCredito(ActualizarParametrosProductoCreditoCommand command);
        Task<bool> ActualizarUltimoReporteAPCAPC(ActualizarUltimoReporteAPCCommand command);
        Task<bool> ActualizarPersonasInformacionAPC();
        Task<ActualizarCelularDTO> ActualizarCelularPersona(Guid personaId, string numeroCelularNuevo, string analisisId);
        Task<Guid> ActualizarCelularPersonaProspectoDuplicado(Guid prospectoIdDuplicado);
        Task<bool> AprobarValidacion(AprobarValidacionCommand nuevaValidacionCommand);
        /// <summary>
        /// Offset and limit have no defaults here, so every free-text search must state its paging
        /// window explicitly.
        /// </summary>
        Task<List<BuscarPersonaDTO>> BuscarPersonaPorQuery(string query, int offset, int limit);
        /// <summary>
        /// These default values are compiled into each call made through this interface, so a call
        /// with only filters gets sortBy "", sortOrder "desc", offset 0 and limit 10, whatever
        /// defaults an implementation declares.
        /// </summary>
        Task<List<BuscarPersonaDTO>> BuscarPersonaPorFiltro(List<Filtro> filtros, string sortBy = "", string sortOrder = "desc", int offset = 0, int limit = 10);
        Task<string> CrearProductoCredito(Guid personaId);
        Task<EnviarOtpLoginDTO> EnviarOtpLogin(string celular, string medioEnvioEnum);
        /// <summary>
        /// The OTP login, the identity-verification login and the facial-validation login all
        /// return LoginPaginaDTO, so callers can handle the three results the same way.
        /// </summary>
        Task<LoginPaginaDTO> LoginConOtp(string numeroCelular, string otp, string tokenId);
        Task<ObtenerPersonaParaReporteApcDTO> ObtenerPersonaParaReporteAPC(Guid personaId);
        Task<PersonaDTO> ObtenerPersonaPorId(Guid personaId);
        Task<PersonaDTO> ObtenerPersonaPorNumeroCelular(string numeroCelular);
        Task<PersonaDTO> ObtenerPersonaPorIdentificacion(string identificacion);
        Task<ObtenerPreguntaDeSeguridadDTO> ObtenerPreguntaDeSeguridad(Guid personaId);
        Task<List<ObtenerValidacionesDTO>> ObtenerValidaciones(Guid personaId);
        Task<bool> ProcesarValidacionManualmente(Guid personaId, string nombreValidacion, string usuarioValvidor);
        Task<ValidarPersonaParaCreditoDTO> ValidarPersonaParaCredito(string numeroCelularComprador, decimal valorSolicitado, string nombreComercio);
        Task<bool> ValidarPreguntaDeSeguridad(Guid personaId, Guid preguntaSeguridadId, string respuestaPreguntaSeguridad);
        Task<ProductosCreditoDTO> ObtenerProductoCredito(Guid personaId);
        Task<ActualizarCorreoDTO> ActualizarCorreoElectronico(Guid personaId, string correo, string tokenId, string pin);
        Task<LoginPaginaDTO> LoginConVerificacionIdentidad(string analisisId);
        Task<bool> ActivarProductoCredito(Guid personaId, string usuarioValvidor);
        /// <summary>
        /// Unlike activation, deactivation also requires a comentario alongside the usuarioValvidor
        /// string.
        /// </summary>
        Task<bool> DesactivarProductoCredito(Guid personaId, string usuarioValvidor, string comentario);
        Task<string> ObtenerUrlValidacion(string identificacion);
        Task<LoginPaginaDTO> LoginConValidacionFacial(string identificacion);
        Task<bool> ActualizarPreguntaSeguridad(ActualizarPreguntaSeguridadCommand command);
        Task<bool> ActualizarKycPersona(ActualizarKycPersonaCommand command);
    }
}
