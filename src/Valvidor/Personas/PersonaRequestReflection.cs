#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Personas {
  /// <summary>
  /// Holder for reflection information generated from personaRequest.proto
  /// </summary>
  public static class PersonaRequestReflection {
    #region Descriptor
    /// <summary>File descriptor for personaRequest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property starts the static constructor if it has not run yet, because the
      // runtime runs a static constructor before the first access to any static member. Callers
      // therefore always get the built descriptor, never an unset field. If the build failed, the
      // read throws TypeInitializationException instead of returning a value.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field, and nothing reassigns it afterwards. It
    /// needs no lock because the runtime lets the static constructor run on only one thread while
    /// others accessing the type wait for it to finish.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once for the life of the application domain. If Base64 decoding or descriptor
    /// building throws here, the runtime remembers the failure. Every later use of this type,
    /// including Descriptor, then rethrows it as TypeInitializationException, and the build cannot
    /// be retried in the same domain.
    /// </summary>
    static PersonaRequestReflection() {
      // string.Concat joins the chunks into one Base64 text, and FromBase64String decodes it into
      // the bytes that FromGeneratedCode parses. The split into chunks has no meaning; only the
      // joined text matters, and it must be valid Base64 or a FormatException is thrown. Any edit
      // to these characters changes the parsed descriptor, so the class table below must still
      // line up with it message by message.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwZXJzb25hLnJlcXVlc3QucHJvdG8SD1NlcnZpY2lvUGVyc29uYSI7ChxB",
            "Y3R1YWxpemFyUGVyc29uYXNBUENSZXF1ZXN0EhsKE3BhbGFicmFzX2VzcGVj",
            "aWFsZXMYASADKAkiOQojQWN0dWFsaXphckVzdGFkb0xpbmVhQ3JlZGl0b1Jl",
            "cXVlc3QSEgoKcGVyc29uYV9pZBgBIAEoCSJMChxCdXNjYXJQZXJzb25hUG9y",
            "UXVlcnlSZXF1ZXN0Eg0KBXF1ZXJ5GAEgASgJEg4KBm9mZnNldBgCIAEoBRIN",
            "CgVsaW1pdBgDIAEoBSKUAQodQnVzY2FyUGVyc29uYVBvckZpbHRyb1JlcXVl",
            "c3QSLwoHZmlsdHJvcxgBIAMoCzIeLlNlcnZpY2lvUGVyc29uYS5GaWx0cm9S",
            "ZXF1ZXN0Eg8KB3NvcnRfYnkYAiABKAkSEgoKc29ydF9vcmRlchgDIAEoCRIO",
            "CgZvZmZzZXQYBCABKAUSDQoFbGltaXQYBSABKAUiWAoNRmlsdHJvUmVxdWVz",
            "dBINCgVjYW1wbxgBIAEoCRIQCghvcGVyYWRvchgCIAEoCRINCgV2YWxvchgD",
            "IAEoCRIXCg9vcGVyYWRvcl9sb2dpY28YBCABKAkibgohQWN0dWFsaXphckNh",
            "dGVnb3JpYVBlcnNvbmFSZXF1ZXN0EhIKCnBlcnNvbmFfaWQYASABKAkSEQoJ",
            "Y2F0ZWdvcmlhGAIgASgJEhQKDHVzdWFyaW9fdGFmaRgDIAEoCRIMCgRjdXBv",
            "GAQgASgBIqgCCiFBY3R1YWxpemFyRGlyZWNjaW9uUGVyc29uYVJlcXVlc3QS",
            "EgoKcGVyc29uYV9pZBgBIAEoCRIOCgZsaW5lYTEYAiABKAkSEwoGbGluZWEy",
            "GAMgASgJSACIAQESEQoJcHJvdmluY2lhGAQgASgJEg4KBmNpdWRhZBgFIAEo",
            "CRIMCgRwYWlzGAYgASgJEhcKCmNvZGlnb196aXAYByABKAlIAYgBARIUCgds",
            "YXRpdHVkGAggASgBSAKIAQESFQoIbG9uZ2l0dWQYCSABKAFIA4gBARIUCgdk",
            "ZXRhbGxlGAogASgJSASIAQFCCQoHX2xpbmVhMkINCgtfY29kaWdvX3ppcEIK",
            "CghfbGF0aXR1ZEILCglfbG9uZ2l0dWRCCgoIX2RldGFsbGUicAoqQWN0dWFs",
            "aXphclBhcmFtZXRyb3NQcm9kdWN0b0NyZWRpdG9SZXF1ZXN0EhgKEHBlcm1p",
            "dGVfY3JlZGl0b3MYASABKAgSEgoKcGVyc29uYV9pZBgCIAEoCRIUCgx1c3Vh",
            "cmlvX3RhZmkYAyABKAkiaAofQWN0dWFsaXphckNlbHVsYXJQZXJzb25hUmVx",
            "dWVzdBISCgpwZXJzb25hX2lkGAEgASgJEhwKFG51bWVyb19jZWx1bGFyX251",
            "ZXZvGAIgASgJEhMKC2FuYWxpc2lzX2lkGAMgASgJIkwKKkFjdHVhbGl6YXJD",
            "ZWx1bGFyUHJvc3BlY3RvRHVwbGljYWRvUmVxdWVzdBIeChZwcm9zcGVjdG9f",
            "aWRfZHVwbGljYWRvGAEgASgJIrMBChhBcHJvYmFyVmFsaWRhY2lvblJlcXVl",
            "c3QSEgoKcGVyc29uYV9pZBgBIAEoCRIOCgZub21icmUYAiABKAkSEAoIYXBy",
            "b2JhZGEYAyABKAgSKQohdXN1YXJpb190YWZpX3VsdGltYV9hY3R1YWxpemFj",
            "aW9uGAQgASgJEhEKCWV2aWRlbmNpYRgFIAEoDBIjChtleHRlbnNpb25fYXJj",
            "aGl2b19ldmlkZW5jaWEYBiABKAkiMQobQ3JlYXJQcm9kdWN0b0NyZWRpdG9S",
            "ZXF1ZXN0EhIKCnBlcnNvbmFfaWQYASABKAkiagogVmFsaWRhclBlcnNvbmFQ",
            "YXJhQ3JlZGl0b1JlcXVlc3QSFgoObnVtZXJvX2NlbHVsYXIYASABKAkSFQoN",
            "dmFsb3JfY3JlZGl0bxgCIAEoARIXCg9ub21icmVfY29tZXJjaW8YAyABKAki",
            "QAomT2J0ZW5lclBlcnNvbmFQb3JJZGVudGlmaWNhY2lvblJlcXVlc3QSFgoO",
            "aWRlbnRpZmljYWNpb24YASABKAkiRQoVRW52aWFyT1RQTG9naW5SZXF1ZXN0",
            "EhYKDm51bWVyb19jZWx1bGFyGAEgASgJEhQKDG1ldG9kb19lbnZpbxgCIAEo",
            "CSJLChJMb2dpbkNvbk9UUFJlcXVlc3QSFgoObnVtZXJvX2NlbHVsYXIYASAB",
            "KAkSEAoIdG9rZW5faWQYAiABKAkSCwoDcGluGAMgASgJIjkKI09idGVuZXJQ",
            "ZXJzb25hUGFyYVJlcG9ydGVBcGNSZXF1ZXN0EhIKCnBlcnNvbmFfaWQYASAB",
            "KAkiMAoaT2J0ZW5lclBlcnNvbmFQb3JJZFJlcXVlc3QSEgoKcGVyc29uYV9p",
            "ZBgBIAEoCSI/CiVPYnRlbmVyUGVyc29uYVBvck51bWVyb0NlbHVsYXJSZXF1",
            "ZXN0EhYKDm51bWVyb19jZWx1bGFyGAEgASgJIjcKIU9idGVuZXJQcmVndW50",
            "YURlU2VndXJpZGFkUmVxdWVzdBISCgpwZXJzb25hX2lkGAEgASgJIjAKGk9i",
            "dGVuZXJWYWxpZGFjaW9uZXNSZXF1ZXN0EhIKCnBlcnNvbmFfaWQYASABKAki",
            "awokUHJvY2VzYXJWYWxpZGFjaW9uTWFudWFsbWVudGVSZXF1ZXN0EhIKCnBl",
            "cnNvbmFfaWQYASABKAkSGQoRbm9tYnJlX3ZhbGlkYWNpb24YAiABKAkSFAoM",
            "dXN1YXJpb190YWZpGAMgASgJImkKIVZhbGlkYXJQcmVndW50YURlU2VndXJp",
            "ZGFkUmVxdWVzdBISCgpwZXJzb25hX2lkGAEgASgJEh0KFXByZWd1bnRhX3Nl",
            "Z3VyaWRhZF9pZBgCIAEoCRIRCglyZXNwdWVzdGEYAyABKAkiMAofQWN0dWFs",
            "aXphckVzcXVlbWFQZXJzb25hUmVxdWVzdBINCgVsb3RlcxgBIAEoBSKWAQoh",
            "QWN0dWFsaXphclVsdGltb1JlcG9ydGVBUENSZXF1ZXN0EhYKDnJlcG9ydGVf",
            "YXBjX2lkGAEgASgJEisKI2ZlY2hhX3VsdGltYV9nZW5lcmFjaW9uX3JlcG9y",
            "dGVfYXBjGAIgASgJEhgKEHRpcG9fcmVwb3J0ZV9hcGMYAyABKAkSEgoKcGVy",
            "c29uYV9pZBgEIAEoCSIzCh1PYnRlbmVyUHJvZHVjdG9DcmVkaXRvUmVxdWVz",
            "dBISCgpwZXJzb25hX2lkGAEgASgJIm0KIkFjdHVhbGl6YXJDb3JyZW9FbGVj",
            "dHJvbmljb1JlcXVlc3QSEgoKcGVyc29uYV9pZBgBIAEoCRIUCgxjb3JyZW9f",
            "bnVldm8YAiABKAkSEAoIdG9rZW5faWQYAyABKAkSCwoDcGluGAQgASgJIjsK",
            "JExvZ2luQ29uVmVyaWZpY2FjaW9uSWRlbnRpZGFkUmVxdWVzdBITCgthbmFs",
            "aXNpc19pZBgBIAEoCSJJCh1BY3RpdmFyUHJvZHVjdG9DcmVkaXRvUmVxdWVz",
            "dBISCgpwZXJzb25hX2lkGAEgASgJEhQKDHVzdWFyaW9fdGFmaRgCIAEoCSJg",
            "CiBEZXNhY3RpdmFyUHJvZHVjdG9DcmVkaXRvUmVxdWVzdBISCgpwZXJzb25h",
            "X2lkGAEgASgJEhIKCmNvbWVudGFyaW8YAiABKAkSFAoMdXN1YXJpb190YWZp",
            "GAMgASgJIjUKG09idGVuZXJVcmxWYWxpZGFjaW9uUmVxdWVzdBIWCg5pZGVu",
            "dGlmaWNhY2lvbhgBIAEoCSI5Ch9Mb2dpbkNvblZhbGlkYWNpb25GYWNpYWxS",
            "ZXF1ZXN0EhYKDmlkZW50aWZpY2FjaW9uGAEgASgJIo0BCilBY3R1YWxpemFy",
            "UHJlZ3VudGFTZWd1cmlkYWRQZXJzb25hUmVxdWVzdBISCgpwZXJzb25hX2lk",
            "GAEgASgJEh0KFXByZWd1bnRhX3NlZ3VyaWRhZF9pZBgCIAEoCRIaChJwcmVn",
            "dW50YV9zZWd1cmlkYWQYAyABKAkSEQoJcmVzcHVlc3RhGAQgASgJIpUCChtB",
            "Y3R1YWxpemFyS3ljUGVyc29uYVJlcXVlc3QSEgoKcGVyc29uYV9pZBgBIAEo",
            "CRIOCgZsaW5lYTEYAiABKAkSDgoGbGluZWEyGAMgASgJEhEKCXByb3ZpbmNp",
            "YRgEIAEoCRIOCgZjaXVkYWQYBSABKAkSFQoNZGV0YWxsZV9sdWdhchgGIAEo",
            "CRIUCgxlc3RhZG9fY2l2aWwYByABKAkSGQoRc2l0dWFjaW9uX2xhYm9yYWwY",
            "CCABKAkSGgoSaW5ncmVzb3NfbWVuc3VhbGVzGAkgASgJEhsKE3Byb2Zlc2lv",
            "bl9vY3VwYWNpb24YCiABKAkSHgoWcG9saXRpY2FtZW50ZV9leHB1ZXN0bxgL",
            "IAEoCEIQqgINVGFmaS5QZXJzb25hc2IGcHJvdG8z"));
      // The empty array declares no dependency on other descriptor files.
      // GeneratedClrTypeInfo(null, null, ...) declares no top-level enums or extensions, and its
      // 34 entries each pair a message with its CLR type, Parser and property names.
      // FromGeneratedCode matches entries to messages, and names to fields, by position, so this
      // order must follow the encoded data. Every entry passes null for oneof names except
      // ActualizarDireccionPersonaRequest, whose second array lists Linea2, CodigoZip, Latitud,
      // Longitud and Detalle. The trailing nulls mean no nested enums, extensions or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarPersonasAPCRequest), global::Valvidor.Personas.ActualizarPersonasAPCRequest.Parser, new[]{ "PalabrasEspeciales" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarEstadoLineaCreditoRequest), global::Valvidor.Personas.ActualizarEstadoLineaCreditoRequest.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.BuscarPersonaPorQueryRequest), global::Valvidor.Personas.BuscarPersonaPorQueryRequest.Parser, new[]{ "Query", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.BuscarPersonaPorFiltroRequest), global::Valvidor.Personas.BuscarPersonaPorFiltroRequest.Parser, new[]{ "Filtros", "SortBy", "SortOrder", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.FiltroRequest), global::Valvidor.Personas.FiltroRequest.Parser, new[]{ "Campo", "Operador", "Valor", "OperadorLogico" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCategoriaPersonaRequest), global::Valvidor.Personas.ActualizarCategoriaPersonaRequest.Parser, new[]{ "PersonaId", "Categoria", "UsuarioValvidor", "Cupo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarDireccionPersonaRequest), global::Valvidor.Personas.ActualizarDireccionPersonaRequest.Parser, new[]{ "PersonaId", "Linea1", "Linea2", "Provincia", "Ciudad", "Pais", "CodigoZip", "Latitud", "Longitud", "Detalle" }, new[]{ "Linea2", "CodigoZip", "Latitud", "Longitud", "Detalle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarParametrosProductoCreditoRequest), global::Valvidor.Personas.ActualizarParametrosProductoCreditoRequest.Parser, new[]{ "PermiteCreditos", "PersonaId", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCelularPersonaRequest), global::Valvidor.Personas.ActualizarCelularPersonaRequest.Parser, new[]{ "PersonaId", "NumeroCelularNuevo", "AnalisisId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCelularProspectoDuplicadoRequest), global::Valvidor.Personas.ActualizarCelularProspectoDuplicadoRequest.Parser, new[]{ "ProspectoIdDuplicado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AprobarValidacionRequest), global::Valvidor.Personas.AprobarValidacionRequest.Parser, new[]{ "PersonaId", "Nombre", "Aprobada", "UsuarioValvidorUltimaActualizacion", "Evidencia", "ExtensionArchivoEvidencia" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.CrearProductoCreditoRequest), global::Valvidor.Personas.CrearProductoCreditoRequest.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ValidarPersonaParaCreditoRequest), global::Valvidor.Personas.ValidarPersonaParaCreditoRequest.Parser, new[]{ "NumeroCelular", "ValorCredito", "NombreComercio" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPersonaPorIdentificacionRequest), global::Valvidor.Personas.ObtenerPersonaPorIdentificacionRequest.Parser, new[]{ "Identificacion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.EnviarOTPLoginRequest), global::Valvidor.Personas.EnviarOTPLoginRequest.Parser, new[]{ "NumeroCelular", "MetodoEnvio" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.LoginConOTPRequest), global::Valvidor.Personas.LoginConOTPRequest.Parser, new[]{ "NumeroCelular", "TokenId", "Pin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPersonaParaReporteApcRequest), global::Valvidor.Personas.ObtenerPersonaParaReporteApcRequest.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPersonaPorIdRequest), global::Valvidor.Personas.ObtenerPersonaPorIdRequest.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPersonaPorNumeroCelularRequest), global::Valvidor.Personas.ObtenerPersonaPorNumeroCelularRequest.Parser, new[]{ "NumeroCelular" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPreguntaDeSeguridadRequest), global::Valvidor.Personas.ObtenerPreguntaDeSeguridadRequest.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerValidacionesRequest), global::Valvidor.Personas.ObtenerValidacionesRequest.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ProcesarValidacionManualmenteRequest), global::Valvidor.Personas.ProcesarValidacionManualmenteRequest.Parser, new[]{ "PersonaId", "NombreValidacion", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ValidarPreguntaDeSeguridadRequest), global::Valvidor.Personas.ValidarPreguntaDeSeguridadRequest.Parser, new[]{ "PersonaId", "PreguntaSeguridadId", "Respuesta" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarEsquemaPersonaRequest), global::Valvidor.Personas.ActualizarEsquemaPersonaRequest.Parser, new[]{ "Lotes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarUltimoReporteAPCRequest), global::Valvidor.Personas.ActualizarUltimoReporteAPCRequest.Parser, new[]{ "ReporteApcId", "FechaUltimaGeneracionReporteApc", "TipoReporteApc", "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerProductoCreditoRequest), global::Valvidor.Personas.ObtenerProductoCreditoRequest.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCorreoElectronicoRequest), global::Valvidor.Personas.ActualizarCorreoElectronicoRequest.Parser, new[]{ "PersonaId", "CorreoNuevo", "TokenId", "Pin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.LoginConVerificacionIdentidadRequest), global::Valvidor.Personas.LoginConVerificacionIdentidadRequest.Parser, new[]{ "AnalisisId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActivarProductoCreditoRequest), global::Valvidor.Personas.ActivarProductoCreditoRequest.Parser, new[]{ "PersonaId", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.DesactivarProductoCreditoRequest), global::Valvidor.Personas.DesactivarProductoCreditoRequest.Parser, new[]{ "PersonaId", "Comentario", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerUrlValidacionRequest), global::Valvidor.Personas.ObtenerUrlValidacionRequest.Parser, new[]{ "Identificacion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.LoginConValidacionFacialRequest), global::Valvidor.Personas.LoginConValidacionFacialRequest.Parser, new[]{ "Identificacion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarPreguntaSeguridadPersonaRequest), global::Valvidor.Personas.ActualizarPreguntaSeguridadPersonaRequest.Parser, new[]{ "PersonaId", "PreguntaSeguridadId", "PreguntaSeguridad", "Respuesta" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarKycPersonaRequest), global::Valvidor.Personas.ActualizarKycPersonaRequest.Parser, new[]{ "PersonaId", "Linea1", "Linea2", "Provincia", "Ciudad", "DetalleLugar", "EstadoCivil", "SituacionLaboral", "IngresosMensuales", "ProfesionOcupacion", "PoliticamenteExpuesto" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
