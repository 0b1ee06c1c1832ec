#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Personas {

  /// <summary>Holder for reflection information generated from prospecto.response.proto</summary>
  public static class ProspectoResponseReflection {
    #region Descriptor
    /// <summary>
    /// This field is assigned only inside the static constructor and is never written again. The
    /// runtime runs that constructor before any static member is reached, so code going through
    /// Descriptor sees the built value rather than the default null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property is enough to trigger type initialization. If decoding or descriptor
    /// building throws, this access and every later one fail with a TypeInitializationException
    /// rather than returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // This returns the same FileDescriptor instance on every call. Callers share it and must not
      // expect a fresh copy.
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime guarantees that this type initializer runs at most once, even under concurrent
    /// first access. The descriptor is therefore built a single time per application domain, with
    /// no locking in this class.
    /// </summary>
    static ProspectoResponseReflection() {
      // string.Concat first joins the pieces into one base64 text, and Convert.FromBase64String
      // then turns it into bytes. A single bad character or wrong padding in any piece makes the
      // decode throw a FormatException, which ends type initialization. The bytes are opaque here;
      // their only consumer is FromGeneratedCode on the following statement, which parses them as
      // a serialized file descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhwcm9zcGVjdG8ucmVzcG9uc2UucHJvdG8SEVNlcnZpY2lvUHJvc3BlY3Rv",
            "ItICChFQcm9zcGVjdG9SZXNwb25zZRIKCgJpZBgBIAEoCRIYChBlc3RhZG9f",
            "cHJvc3BlY3RvGAIgASgJEhMKC2VzX3JlZmVyaWRvGAMgASgIEhYKDmlkZW50",
            "aWZpY2FjaW9uGAQgASgJEiAKGGlkZW50aWZpY2FjaW9uX2luZ3Jlc2FkYRgF",
            "IAEoCRIhChlyZXN1bHRhZG9fY29uc3VsdGFfcmllc2dvGAYgASgJEhoKEmNv",
            "bWVudGFyaW9zX3JpZXNnbxgHIAEoCRInCh9jb21lbnRhcmlvc19hbmFsaXNp",
            "c19kb2N1bWVudG9zGAggAygJEhgKEGZvdG9fZnJvbnRhbF91cmwYCSABKAkS",
            "GgoSZm90b19wb3N0ZXJpb3JfdXJsGAogASgJEhIKCnNlbGZpZV91cmwYCyAB",
            "KAkSFgoObnVtZXJvX2NlbHVsYXIYDCABKAkiSAosQWN0dWFsaXphckNvcnJl",
            "b0VsZWN0cm9uaWNvUHJvc3BlY3RvUmVzcG9uc2USGAoQZXN0YWRvX3Byb3Nw",
            "ZWN0bxgBIAEoCSKQAQomQWN0dWFsaXphckRhdG9zQ29tcGxlbWVudGFyaW9z",
            "UmVzcG9uc2USDgoGZXN0YWRvGAEgASgJEiEKGXJlc3VsdGFkb19jb25zdWx0",
            "YV9yaWVzZ28YAiABKAkSDAoEY3VwbxgDIAEoARIOCgZub21icmUYBCABKAkS",
            "FQoNY2xhc2lmaWNhY2lvbhgFIAEoCSJACiRBY3R1YWxpemFyRGlyZWNjaW9u",
            "UHJvc3BlY3RvUmVzcG9uc2USGAoQZXN0YWRvX3Byb3NwZWN0bxgBIAEoCSJH",
            "CitBcHJvYmFyUHJvc3BlY3RvUGVuZGllbnRlVmFsaWRhY2lvblJlc3BvbnNl",
            "EhgKEGVzdGFkb19wcm9zcGVjdG8YASABKAkiQQolQWN0dWFsaXphclByZWd1",
            "bnRhRGVTZWd1cmlkYWRSZXNwb25zZRIYChBlc3RhZG9fcHJvc3BlY3RvGAEg",
            "ASgJIj0KIUF1dG9yaXphQ2VudHJhbGVzRGVSaWVzZ29SZXNwb25zZRIYChBl",
            "c3RhZG9fcHJvc3BlY3RvGAEgASgJIj0KIUF1dG9yaXphclRyYXRhbWllbnRv",
            "RGF0b3NSZXNwb25zZRIYChBlc3RhZG9fcHJvc3BlY3RvGAEgASgJIi0KHUNv",
            "bnN1bHRhckVzdGFkb1JpZXNnb1Jlc3BvbnNlEgwKBGRhdGEYASABKAkiRgoq",
            "Q3JlYXJQcm9zcGVjdG9DZW50cmFsZXNBdXRvcml6YWRvc1Jlc3BvbnNlEhgK",
            "EGVzdGFkb19wcm9zcGVjdG8YASABKAkieAoYRXN0YWRvRG9jdW1lbnRvc1Jl",
            "c3BvbnNlEhgKEGVzdGFkb19wcm9zcGVjdG8YASABKAkSQgoVZG9jdW1lbnRv",
            "c19wb3JfZXN0YWRvGAIgAygLMiMuU2VydmljaW9Qcm9zcGVjdG8uRXN0YWRv",
            "RG9jdW1lbnRvcyJEChBFc3RhZG9Eb2N1bWVudG9zEhgKEGVzdGFkb19kb2N1",
            "bWVudG8YASABKAkSFgoOdGlwb19kb2N1bWVudG8YAiABKAkiWQocUHJlZ3Vu",
            "dGFzRGVTZWd1cmlkYWRSZXNwb25zZRI5CglwcmVndW50YXMYASADKAsyJi5T",
            "ZXJ2aWNpb1Byb3NwZWN0by5QcmVndW50YURlU2VndXJpZGFkIjMKE1ByZWd1",
            "bnRhRGVTZWd1cmlkYWQSCgoCaWQYASABKAkSEAoIcHJlZ3VudGEYAiABKAki",
            "OgoaUmVpbmljaWFyUHJvc3BlY3RvUmVzcG9uc2USHAoUcHJvc3BlY3RvX3Jl",
            "aW5pY2lhZG8YASABKAgiRgoqU2VsZWNjaW9uYXJSZXN1bHRhZG9JZGVudGlm",
            "aWNhY2lvblJlc3BvbnNlEhgKEGVzdGFkb19wcm9zcGVjdG8YASABKAkiMAog",
            "QWN0dWFsaXphckNvbnN1bHRhUmllc2dvUmVzcG9uc2USDAoEZGF0YRgBIAEo",
            "CSJeCi1BY3R1YWxpemFyUmVzdWx0YWRvQW5hbGlzaXNEb2N1bWVudG9zUmVz",
            "cG9uc2USEwoLYWN0dWFsaXphZG8YASABKAgSGAoQZXN0YWRvX3Byb3NwZWN0",
            "bxgCIAEoCSKsAQohT2J0ZW5lclBhcmFtZXRyb3NBbmFsaXNpc1Jlc3BvbnNl",
            "EhQKDHByb3NwZWN0b19pZBgBIAEoCRIYChBlc3RhZG9fcHJvc3BlY3RvGAIg",
            "ASgJEiAKGGlkZW50aWZpY2FjaW9uX2luZ3Jlc2FkYRgDIAEoCRIdChVlc19u",
            "dWV2b19lbnJvbGFtaWVudG8YBCABKAgSFgoObnVtZXJvX2NlbHVsYXIYBSAB",
            "KAkiLgoeTnVldm9Qcm9zcGVjdG9SZWZlcmlkb1Jlc3BvbnNlEgwKBGRhdGEY",
            "ASABKAgiOAooQWN0dWFsaXphck51bWVyb0NlbHVsYXJQcm9zcGVjdG9SZXNw",
            "b25zZRIMCgRkYXRhGAEgASgIIjYKH0FjdHVhbGl6YXJGb3RvUHJvc3BlY3Rv",
            "UmVzcG9uc2USEwoLYWN0dWFsaXphZG8YASABKAgiOwofQWN0dWFsaXphckN1",
            "bXBsaW1pZW50b3NSZXNwb25zZRIYChBlc3RhZG9fcHJvc3BlY3RvGAEgASgJ",
            "IjUKIUVudmlhck90cFZhbGlkYWNpb25Db3JyZW9SZXNwb25zZRIQCgh0b2tl",
            "bl9pZBgBIAEoCSI9CiFBcHJvYmFyUmVjaGF6YWRvQ2VudHJhbGVzUmVzcG9u",
            "c2USGAoQZXN0YWRvX3Byb3NwZWN0bxgBIAEoCSIsCh1PYnRlbmVyVXJsU2Vz",
            "aW9uRGlkaXRSZXNwb25zZRILCgN1cmwYASABKAlCEKoCDVRhZmkuUGVyc29u",
            "YXNiBnByb3RvMw=="));
      // The empty FileDescriptor array tells the builder that no imported files must be resolved.
      // In the outer GeneratedClrTypeInfo, the two leading nulls mean no top-level enums and no
      // extensions. Each inner entry gives a CLR type, its static Parser and its property names,
      // and its trailing nulls mean no oneofs, nested enums, extensions or nested types. Matching
      // is positional, so the entries must follow the order in which messages appear in the
      // descriptor bytes. Each name array must also follow the field order of its message. For
      // example, ActualizarDatosComplementariosResponse lists five names from Estado to
      // Clasificacion, which bind to its first through fifth declared fields. ProspectoResponse
      // likewise lists twelve, from Id to NumeroCelular. If one side is reordered or given an
      // extra or missing name without the other side changing too, reflection pairs accessors with
      // the wrong fields. Adding a message class means inserting its entry at the matching
      // position, not simply appending it.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ProspectoResponse), global::Valvidor.Personas.ProspectoResponse.Parser, new[]{ "Id", "EstadoProspecto", "EsReferido", "Identificacion", "IdentificacionIngresada", "ResultadoConsultaRiesgo", "ComentariosRiesgo", "ComentariosAnalisisDocumentos", "FotoFrontalUrl", "FotoPosteriorUrl", "SelfieUrl", "NumeroCelular" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCorreoElectronicoProspectoResponse), global::Valvidor.Personas.ActualizarCorreoElectronicoProspectoResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarDatosComplementariosResponse), global::Valvidor.Personas.ActualizarDatosComplementariosResponse.Parser, new[]{ "Estado", "ResultadoConsultaRiesgo", "Cupo", "Nombre", "Clasificacion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarDireccionProspectoResponse), global::Valvidor.Personas.ActualizarDireccionProspectoResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AprobarProspectoPendienteValidacionResponse), global::Valvidor.Personas.AprobarProspectoPendienteValidacionResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarPreguntaDeSeguridadResponse), global::Valvidor.Personas.ActualizarPreguntaDeSeguridadResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AutorizaCentralesDeRiesgoResponse), global::Valvidor.Personas.AutorizaCentralesDeRiesgoResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AutorizarTratamientoDatosResponse), global::Valvidor.Personas.AutorizarTratamientoDatosResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ConsultarEstadoRiesgoResponse), global::Valvidor.Personas.ConsultarEstadoRiesgoResponse.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.CrearProspectoCentralesAutorizadosResponse), global::Valvidor.Personas.CrearProspectoCentralesAutorizadosResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.EstadoDocumentosResponse), global::Valvidor.Personas.EstadoDocumentosResponse.Parser, new[]{ "EstadoProspecto", "DocumentosPorEstado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.EstadoDocumentos), global::Valvidor.Personas.EstadoDocumentos.Parser, new[]{ "EstadoDocumento", "TipoDocumento" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.PreguntasDeSeguridadResponse), global::Valvidor.Personas.PreguntasDeSeguridadResponse.Parser, new[]{ "Preguntas" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.PreguntaDeSeguridad), global::Valvidor.Personas.PreguntaDeSeguridad.Parser, new[]{ "Id", "Pregunta" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ReiniciarProspectoResponse), global::Valvidor.Personas.ReiniciarProspectoResponse.Parser, new[]{ "ProspectoReiniciado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.SeleccionarResultadoIdentificacionResponse), global::Valvidor.Personas.SeleccionarResultadoIdentificacionResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarConsultaRiesgoResponse), global::Valvidor.Personas.ActualizarConsultaRiesgoResponse.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarResultadoAnalisisDocumentosResponse), global::Valvidor.Personas.ActualizarResultadoAnalisisDocumentosResponse.Parser, new[]{ "Actualizado", "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerParametrosAnalisisResponse), global::Valvidor.Personas.ObtenerParametrosAnalisisResponse.Parser, new[]{ "ProspectoId", "EstadoProspecto", "IdentificacionIngresada", "EsNuevoEnrolamiento", "NumeroCelular" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.NuevoProspectoReferidoResponse), global::Valvidor.Personas.NuevoProspectoReferidoResponse.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarNumeroCelularProspectoResponse), global::Valvidor.Personas.ActualizarNumeroCelularProspectoResponse.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarFotoProspectoResponse), global::Valvidor.Personas.ActualizarFotoProspectoResponse.Parser, new[]{ "Actualizado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCumplimientosResponse), global::Valvidor.Personas.ActualizarCumplimientosResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.EnviarOtpValidacionCorreoResponse), global::Valvidor.Personas.EnviarOtpValidacionCorreoResponse.Parser, new[]{ "TokenId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AprobarRechazadoCentralesResponse), global::Valvidor.Personas.AprobarRechazadoCentralesResponse.Parser, new[]{ "EstadoProspecto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerUrlSesionDiditResponse), global::Valvidor.Personas.ObtenerUrlSesionDiditResponse.Parser, new[]{ "Url" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
