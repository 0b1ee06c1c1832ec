/*
 * Declares the asynchronous prospect operations. Most take a single command object and return a
 * matching DTO, some take only a Guid or a phone string, and several return just a bool. The using
 * alias binds ParametroAnalisisRiesgoDTO to the type in the Prospecto.DTO namespace.
 */
using System.Threading.Tasks;
using Valvidor.Personas.ClienteGrpc.DTO;
using System;
using ParametroAnalisisRiesgoDTO = Valvidor.Personas.ClienteGrpc.Prospecto.DTO.ParametroAnalisisRiesgoDTO;
using Valvidor.Personas.ClienteGrpc.Comandos;

namespace Valvidor.Personas.ClienteGrpc.Wrapper;

public interface IProspectoClienteWrapper
{
    Task<ProspectoDTO> ObtenerProspecto(Guid prospectoId);
    Task<ActualizarCorreoElectronicoProspectoDTO> ActualizarCorreoElectronicoProspecto(ActualizarCorreoElectronicoProspectoCommand command);
    Task<ActualizarDatosComplementariosProspectoDTO> ActualizarDatosComplementarios(ActualizarDatosComplementariosCommand command);
    Task<ActualizarDireccionProspectoDTO> ActualizarDireccionProspecto(ActualizarDireccionCommand command);
    Task<AprobarValidacionPendienteProspectoDTO> AprobarValidacionPendiente(AprobarProspectoPendienteValidacionCommand command);
    Task<ActualizarPreguntaDeSeguridadProspectoDTO> ActualizarPreguntaDeSeguridad(ActualizarPreguntaDeSeguridadCommand command);
    Task<AutorizarTratamientoDatosProspectoDTO> AutorizarTratamientoDatos(AutorizarTratamientoDatosCommand command);
    Task<AutorizaCentralesDeRiesgoProspectoDTO> AutorizaCentralesDeRiesgo(AutorizaCentralesDeRiesgoCommand command);
    Task<BuscarProspectoPorNumeroCelularDTO> BuscarProspectoPorNumeroCelular(BuscarProspectoPorNumeroCelularCommand command);
    Task<CrearProspectoCentralesAutorizadosProspectoDTO> CrearProspectoCentralesAutorizados(CrearProspectoCentralesAutorizadosCommand command);
    Task<EstadoDocumentosProspectoDTO> ObtenerEstadoDocumentos(Guid prospectoId);
    Task<PreguntasDeSeguridadDTO> ObtenerPreguntasDeSeguridad(Guid prospectoId);
    /// <summary>
    /// Returns a bool rather than the ReiniciarProspectoDTO type that holds the same kind of flag.
    /// </summary>
    Task<bool> ReiniciarProspecto(ReiniciarProspectoCommand command);
    /// <summary>
    /// Takes only the prospect Guid, not the ResultadoAnalisisImagenCommand payload.
    /// </summary>
    Task<bool> ResultadoAnalisisImagen(Guid prospectoId);
    Task<EstadoProspectoDTO> SeleccionarResultadoIdentificacion(SeleccionarResultadoIdentificacionCommand command);
    /// <summary>
    /// Keyed by phone number rather than by prospect Guid, unlike the other Obtener calls.
    /// </summary>
    Task<ParametroAnalisisRiesgoDTO> ObtenerParametrosAnalisis(string numeroCelular);
    /// <summary>
    /// Besides the prospect Guid and the verification id string, the caller passes a finalizar flag
    /// with each report.
    /// </summary>
    Task<bool> ReportarResultadoAnalisisDocumentos(Guid prospectoId, string verificacionId, bool finalizar );
    Task<bool> NuevoProspectoReferido(NuevoProspectoReferidoCommand command);
    /// <summary>
    /// Returns the full ProspectoDTO, while ActualizarNumeroCelularProspecto below returns only a
    /// bool.
    /// </summary>
    Task<ProspectoDTO> ActualizarNumeroCelularProspectoDuplicado(ActualizarNumeroCelularProspectoDuplicadoCommand command);
    Task<bool> ActualizarNumeroCelularProspecto(ActualizarNumeroCelularProspectoCommand command);
}
