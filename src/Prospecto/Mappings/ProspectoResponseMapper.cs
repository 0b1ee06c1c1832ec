/*
 * Converts the reply objects of prospect operations into DTOs, one static Map overload per reply
 * type, each building a new DTO by copying fields. No state is shared between overloads, and no
 * call order is needed. Most overloads copy only the prospect state value. A few parse string
 * identifiers into Guid values or turn nested collections into lists of nested DTO types. The type
 * parameter T appears in no parameter, so the compiler cannot infer it and every call must name it
 * explicitly.
 */
using Valvidor.Personas.ClienteGrpc.Prospecto.DTO;

namespace Valvidor.Personas.ClienteGrpc.Prospecto.Mappings
{
    /// <summary>
    /// Has no fields, so each Map call depends only on its argument and the overloads can be called
    /// in any order.
    /// </summary>
    public class ProspectoResponseMapper
    {
        /// <summary>
        /// Each overload is chosen by its reply type, so every reply shape needs its own Map
        /// method.
        /// </summary>
        public static ProspectoDTO Map<T>(ProspectoResponse response)
        {

            // Guid.Parse throws FormatException when Id is not GUID text, so no DTO is produced
            // for such a reply. ToList gives the DTO its own list of document-analysis comments
            // rather than the reply's collection.
            return new ProspectoDTO
            {
                Id = Guid.Parse(response.Id),
                EsReferido = response.EsReferido,
                EstadoProspecto = response.EstadoProspecto,
                Identificacion = response.Identificacion,
                IdentificacionIngresada = response.IdentificacionIngresada,
                ResultadoConsultaRiesgo = response.ResultadoConsultaRiesgo,
                ComentariosRiesgo = response.ComentariosRiesgo,
                ComentariosAnalisisDocumentos = response.ComentariosAnalisisDocumentos.ToList(),
                FotoFrontalUrl = response.FotoFrontalUrl,
                FotoPosteriorUrl = response.FotoPosteriorUrl,
                SelfieUrl = response.SelfieUrl,
                NumeroCelular = response.NumeroCelular
            };
        }

        public static ActualizarCorreoElectronicoProspectoDTO Map<T>(ActualizarCorreoElectronicoProspectoResponse response)
        {
            // Like the other single-field overloads below, this copies the reply's EstadoProspecto
            // into the DTO property spelled EstadoPropecto, so renaming either property breaks the
            // initializer.
            return new ActualizarCorreoElectronicoProspectoDTO
            {
                EstadoPropecto = response.EstadoProspecto
            };
        }

        public static ActualizarDatosComplementariosProspectoDTO Map<T>(ActualizarDatosComplementariosResponse response)
        {
            // The explicit decimal cast converts Cupo. If Cupo is a floating-point value that is
            // NaN, infinite or outside decimal's range, the cast throws OverflowException. The
            // reply's Estado property feeds the DTO's EstadoProspecto.
            return new ActualizarDatosComplementariosProspectoDTO
            {
                Cupo = (decimal)response.Cupo,
                EstadoProspecto = response.Estado,
                ResultadoConsultaRiesgo = response.ResultadoConsultaRiesgo,
                Nombre = response.Nombre,
                Clasificacion = response.Clasificacion
            };
        }

        public static ActualizarDireccionProspectoDTO Map<T>(ActualizarDireccionProspectoResponse response)
        {
            return new ActualizarDireccionProspectoDTO
            {
                EstadoPropecto = response.EstadoProspecto
            };
        }

        public static AprobarValidacionPendienteProspectoDTO Map<T>(AprobarProspectoPendienteValidacionResponse response)
        {
            return new AprobarValidacionPendienteProspectoDTO
            {
                EstadoPropecto = response.EstadoProspecto
            };
        }

        public static ActualizarPreguntaDeSeguridadProspectoDTO Map<T>(ActualizarPreguntaDeSeguridadResponse response)
        {
            return new ActualizarPreguntaDeSeguridadProspectoDTO
            {
                EstadoPropecto = response.EstadoProspecto
            };
        }

        public static AutorizarTratamientoDatosProspectoDTO Map<T>(AutorizarTratamientoDatosResponse response)
        {
            return new AutorizarTratamientoDatosProspectoDTO
            {
                EstadoPropecto = response.EstadoProspecto
            };
        }

        public static AutorizaCentralesDeRiesgoProspectoDTO Map<T>(AutorizaCentralesDeRiesgoResponse response)
        {
            return new AutorizaCentralesDeRiesgoProspectoDTO
            {
                EstadoPropecto = response.EstadoProspecto,
            };
        }

        public static CrearProspectoCentralesAutorizadosProspectoDTO Map<T>(CrearProspectoCentralesAutorizadosResponse response)
        {
            return new CrearProspectoCentralesAutorizadosProspectoDTO
            {
                EstadoProspecto = response.EstadoProspecto
            };
        }

        public static EstadoDocumentosProspectoDTO Map<T>(EstadoDocumentosResponse response)
        {
            // A null DocumentosPorEstado yields an empty list, not null. A reply with two entries
            // yields two EstadoDocumentosGeneral items, each with its state and document type.
            return new EstadoDocumentosProspectoDTO
            {
                DocumentosPorEstado = response.DocumentosPorEstado?.Select(item => 
                    new EstadoDocumentosProspectoDTO.EstadoDocumentosGeneral()
                    {
                        EstadoDocumento = item.EstadoDocumento,
                        TipoDocumento = item.TipoDocumento
                    }).ToList() ?? [],
                EstadoProspecto = response.EstadoProspecto
            };
        }

        public static PreguntasDeSeguridadDTO Map<T>(PreguntasDeSeguridadResponse response)
        {
            // Every question Id goes through Guid.Parse, so one malformed Id throws
            // FormatException and fails the whole mapping, not just that question.
            return new PreguntasDeSeguridadDTO
            {
                Preguntas = response.Preguntas.Select(item =>
                    new PreguntasDeSeguridadDTO.PreguntaDeSeguridadGeneral()
                    {
                        Id = Guid.Parse(item.Id),
                        Pregunta = item.Pregunta
                    }).ToList()
                    ?? []
            };
        }

        public static ReiniciarProspectoDTO Map<T>(ReiniciarProspectoResponse response)
        {
            // Carries over only the ProspectoReiniciado value from the reply.
            return new ReiniciarProspectoDTO
            {
                ProspectoReiniciado = response.ProspectoReiniciado
            };
        }

        public static EstadoProspectoDTO Map<T>(SeleccionarResultadoIdentificacionResponse response)
        {
            // Maps to the general EstadoProspectoDTO instead of an operation-specific DTO, with
            // the state as its only value.
            return new EstadoProspectoDTO
            {
                EstadoProspecto = response.EstadoProspecto
            };
        }

        /// <summary>
        /// The caller must supply a ProspectoId that parses as a GUID, or Guid.Parse throws.
        /// </summary>
        public static ParametroAnalisisRiesgoDTO Map<T>(ObtenerParametrosAnalisisResponse response)
        {
            // Only ProspectoId is parsed; the state, entered identification, phone number and
            // new-enrolment flag are copied unchanged.
            return new ParametroAnalisisRiesgoDTO
            {
                EstadoProspecto = response.EstadoProspecto,
                IdentificacionIngresada = response.IdentificacionIngresada,
                NumeroCelular = response.NumeroCelular,
                EsNuevoEnrolamiento = response.EsNuevoEnrolamiento,
                ProspectoId = Guid.Parse(response.ProspectoId),
            };
        }

        public static ActualizarCumplimientosDTO Map<T>(ActualizarCumplimientosResponse response)
        {
            // Copies only the prospect state into the compliance-update DTO.
            return new ActualizarCumplimientosDTO
            {
                EstadoPropecto = response.EstadoProspecto
            };
        }

        public static AprobarRechazadoCentralesDTO Map<T>(AprobarRechazadoCentralesResponse response)
        {
            // Copies only the prospect state, using the DTO's EstadoPropecto spelling.
            return new AprobarRechazadoCentralesDTO
            {
                EstadoPropecto = response.EstadoProspecto
            };
        }
    }
}
