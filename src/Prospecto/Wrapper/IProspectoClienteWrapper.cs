/*
 * Declares the asynchronous operations for prospects: reading a prospect; updating its email,
 * address, complementary data, security question, phone number and document photos; recording
 * data-treatment and risk-central authorizations; approving pending validations; and fetching
 * analysis parameters or a session URL. Most members take a command object from the Comandos
 * namespace and return a DTO. The rest take a prospect Guid directly, and some of them report only
 * a bool or a string.
 */
using Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;
using Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.Wrapper
{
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
        /// <summary>
        /// Looking a prospect up by phone number goes through a command object, while
        /// ObtenerProspecto takes a Guid, yet both yield the same ProspectoDTO shape.
        /// </summary>
        Task<ProspectoDTO> BuscarProspectoPorNumeroCelular(BuscarProspectoPorNumeroCelularCommand command);
        Task<CrearProspectoCentralesAutorizadosProspectoDTO> CrearProspectoCentralesAutorizados(CrearProspectoCentralesAutorizadosCommand command);
        Task<EstadoDocumentosProspectoDTO> ObtenerEstadoDocumentos(Guid prospectoId);
        Task<PreguntasDeSeguridadDTO> ObtenerPreguntasDeSeguridad(Guid prospectoId);
        Task<bool> ReiniciarProspecto(ReiniciarProspectoCommand command);
        Task<EstadoProspectoDTO> SeleccionarResultadoIdentificacion(SeleccionarResultadoIdentificacionCommand command);
        Task<ParametroAnalisisRiesgoDTO> ObtenerParametrosAnalisis(Guid prospectoId);
        Task<bool> ActualizarResultadoAnalisisDocumentos(Guid prospectoId);
        Task<bool> NuevoProspectoReferido(NuevoProspectoReferidoCommand command);
        /// <summary>
        /// The duplicate variant returns a full ProspectoDTO, whereas the plain phone update below
        /// reports only a bool.
        /// </summary>
        Task<ProspectoDTO> ActualizarNumeroCelularProspectoDuplicado(ActualizarNumeroCelularProspectoDuplicadoCommand command);
        Task<bool> ActualizarNumeroCelularProspecto(ActualizarNumeroCelularProspectoCommand command);
        /// <summary>
        /// Both photo updates take the prospect Guid plus an image URL string and return only a
        /// bool.
        /// </summary>
        Task<bool> ActualizarFotoFrontal(Guid prospectoId, string urlImagenWhatsapp);
        Task<bool> ActualizarFotoPosterior(Guid prospectoId, string urlImagenWhatsapp);
        Task<ActualizarCumplimientosDTO> ActualizarCumplimientos(ActualizarCumplimientosCommand command);
        Task<string> EnviarOtpValidacionCorreo(EnviarOtpValidacionCorreoCommand command);
        /// <summary>
        /// Like the person credit-product methods, this takes a usuarioValvidor string alongside
        /// the id.
        /// </summary>
        Task<AprobarRechazadoCentralesDTO> AprobarRechazadoCentrales(Guid prospectoId, string usuarioValvidor);
        Task<string> ObtenerUrlSesionDidit(Guid prospectoId);
    }
}
