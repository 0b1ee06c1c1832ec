/*
 * Builds the protobuf file descriptor for PersonaService.proto once per process and exposes it
 * through a read-only static property. The static constructor decodes an embedded base64 blob into
 * bytes. It passes those bytes, together with the descriptors of the three files they depend on,
 * to FileDescriptor.FromGeneratedCode, and stores the result in a private static field that the
 * Descriptor getter returns. The runtime finishes the static constructor before any static member
 * is used, so callers of Descriptor never see an unbuilt value. Reading each dependency's
 * Descriptor property runs that reflection class's own static constructor first, so dependencies
 * are built before this file.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Personas {

  /// <summary>Holder for reflection information generated from PersonaService.proto</summary>
  public static class PersonaServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for PersonaService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter does no lazy check or locking of its own. It relies on the type initializer
      // having already filled the field, so each call returns the same FileDescriptor instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterwards. If that constructor
    /// throws, the runtime reports a TypeInitializationException on this access and on every later
    /// access to the class in the same process, because a failed type initializer is not retried.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor at most once per application domain and makes other threads
    /// wait until it finishes. Concurrent first calls to Descriptor therefore build only one
    /// descriptor and never see a partially built one.
    /// </summary>
    static PersonaServiceReflection() {
      // The text is a serialized descriptor split into short string pieces, and string.Concat
      // joins them back into one base64 string before decoding. The pieces are joined in order, so
      // reordering, dropping or editing any piece changes the bytes. An invalid base64 string
      // makes FromBase64String throw FormatException, which surfaces through the type initializer.
      // Bytes that decode but do not parse as a descriptor fail in FromGeneratedCode instead.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwZXJzb25hLnNlcnZpY2UucHJvdG8SD1NlcnZpY2lvUGVyc29uYRoVcGVy",
            "c29uYS5yZXF1ZXN0LnByb3RvGhZwZXJzb25hLnJlc3BvbnNlLnByb3RvGhtn",
            "b29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8yliEKEFNlcnZpY2lvUGVyc29u",
            "YXMSiwEKHEFjdHVhbGl6YXJFc3RhZG9MaW5lYUNyZWRpdG8SNC5TZXJ2aWNp",
            "b1BlcnNvbmEuQWN0dWFsaXphckVzdGFkb0xpbmVhQ3JlZGl0b1JlcXVlc3Qa",
            "NS5TZXJ2aWNpb1BlcnNvbmEuQWN0dWFsaXphckVzdGFkb0xpbmVhQ3JlZGl0",
            "b1Jlc3BvbnNlEoUBChpBY3R1YWxpemFyQ2F0ZWdvcmlhUGVyc29uYRIyLlNl",
            "cnZpY2lvUGVyc29uYS5BY3R1YWxpemFyQ2F0ZWdvcmlhUGVyc29uYVJlcXVl",
            "c3QaMy5TZXJ2aWNpb1BlcnNvbmEuQWN0dWFsaXphckNhdGVnb3JpYVBlcnNv",
            "bmFSZXNwb25zZRKFAQoaQWN0dWFsaXphckRpcmVjY2lvblBlcnNvbmESMi5T",
            "ZXJ2aWNpb1BlcnNvbmEuQWN0dWFsaXphckRpcmVjY2lvblBlcnNvbmFSZXF1",
            "ZXN0GjMuU2VydmljaW9QZXJzb25hLkFjdHVhbGl6YXJEaXJlY2Npb25QZXJz",
            "b25hUmVzcG9uc2USoAEKI0FjdHVhbGl6YXJQYXJhbWV0cm9zUHJvZHVjdG9D",
            "cmVkaXRvEjsuU2VydmljaW9QZXJzb25hLkFjdHVhbGl6YXJQYXJhbWV0cm9z",
            "UHJvZHVjdG9DcmVkaXRvUmVxdWVzdBo8LlNlcnZpY2lvUGVyc29uYS5BY3R1",
            "YWxpemFyUGFyYW1ldHJvc1Byb2R1Y3RvQ3JlZGl0b1Jlc3BvbnNlEoUBChpB",
            "Y3R1YWxpemFyVWx0aW1vUmVwb3J0ZUFQQxIyLlNlcnZpY2lvUGVyc29uYS5B",
            "Y3R1YWxpemFyVWx0aW1vUmVwb3J0ZUFQQ1JlcXVlc3QaMy5TZXJ2aWNpb1Bl",
            "cnNvbmEuQWN0dWFsaXphclVsdGltb1JlcG9ydGVBUENSZXNwb25zZRJ1CiBB",
            "Y3R1YWxpemFyUGVyc29uYXNJbmZvcm1hY2lvbkFQQxIWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRo5LlNlcnZpY2lvUGVyc29uYS5BY3R1YWxpemFyUGVyc29u",
            "YXNJbmZvcm1hY2lvbkFQQ1Jlc3BvbnNlEn8KGEFjdHVhbGl6YXJFc3F1ZW1h",
            "UGVyc29uYRIwLlNlcnZpY2lvUGVyc29uYS5BY3R1YWxpemFyRXNxdWVtYVBl",
            "cnNvbmFSZXF1ZXN0GjEuU2VydmljaW9QZXJzb25hLkFjdHVhbGl6YXJFc3F1",
            "ZW1hUGVyc29uYVJlc3BvbnNlEn8KGEFjdHVhbGl6YXJDZWx1bGFyUGVyc29u",
            "YRIwLlNlcnZpY2lvUGVyc29uYS5BY3R1YWxpemFyQ2VsdWxhclBlcnNvbmFS",
            "ZXF1ZXN0GjEuU2VydmljaW9QZXJzb25hLkFjdHVhbGl6YXJDZWx1bGFyUGVy",
            "c29uYVJlc3BvbnNlEqABCiNBY3R1YWxpemFyQ2VsdWxhclByb3NwZWN0b0R1",
            "cGxpY2FkbxI7LlNlcnZpY2lvUGVyc29uYS5BY3R1YWxpemFyQ2VsdWxhclBy",
            "b3NwZWN0b0R1cGxpY2Fkb1JlcXVlc3QaPC5TZXJ2aWNpb1BlcnNvbmEuQWN0",
            "dWFsaXphckNlbHVsYXJQcm9zcGVjdG9EdXBsaWNhZG9SZXNwb25zZRJqChFB",
            "cHJvYmFyVmFsaWRhY2lvbhIpLlNlcnZpY2lvUGVyc29uYS5BcHJvYmFyVmFs",
            "aWRhY2lvblJlcXVlc3QaKi5TZXJ2aWNpb1BlcnNvbmEuQXByb2JhclZhbGlk",
            "YWNpb25SZXNwb25zZRJuChVCdXNjYXJQZXJzb25hUG9yUXVlcnkSLS5TZXJ2",
            "aWNpb1BlcnNvbmEuQnVzY2FyUGVyc29uYVBvclF1ZXJ5UmVxdWVzdBomLlNl",
            "cnZpY2lvUGVyc29uYS5CdXNjYXJQZXJzb25hUmVzcG9uc2UScAoWQnVzY2Fy",
            "UGVyc29uYVBvckZpbHRybxIuLlNlcnZpY2lvUGVyc29uYS5CdXNjYXJQZXJz",
            "b25hUG9yRmlsdHJvUmVxdWVzdBomLlNlcnZpY2lvUGVyc29uYS5CdXNjYXJQ",
            "ZXJzb25hUmVzcG9uc2UScwoUQ3JlYXJQcm9kdWN0b0NyZWRpdG8SLC5TZXJ2",
            "aWNpb1BlcnNvbmEuQ3JlYXJQcm9kdWN0b0NyZWRpdG9SZXF1ZXN0Gi0uU2Vy",
            "dmljaW9QZXJzb25hLkNyZWFyUHJvZHVjdG9DcmVkaXRvUmVzcG9uc2USYQoO",
            "RW52aWFyT1RQTG9naW4SJi5TZXJ2aWNpb1BlcnNvbmEuRW52aWFyT1RQTG9n",
            "aW5SZXF1ZXN0GicuU2VydmljaW9QZXJzb25hLkVudmlhck9UUExvZ2luUmVz",
            "cG9uc2USWAoLTG9naW5Db25PVFASIy5TZXJ2aWNpb1BlcnNvbmEuTG9naW5D",
            "b25PVFBSZXF1ZXN0GiQuU2VydmljaW9QZXJzb25hLkxvZ2luUGFnaW5hUmVz",
            "cG9uc2USiwEKHE9idGVuZXJQZXJzb25hUGFyYVJlcG9ydGVBcGMSNC5TZXJ2",
            "aWNpb1BlcnNvbmEuT2J0ZW5lclBlcnNvbmFQYXJhUmVwb3J0ZUFwY1JlcXVl",
            "c3QaNS5TZXJ2aWNpb1BlcnNvbmEuT2J0ZW5lclBlcnNvbmFQYXJhUmVwb3J0",
            "ZUFwY1Jlc3BvbnNlEmsKE09idGVuZXJQZXJzb25hUG9ySWQSKy5TZXJ2aWNp",
            "b1BlcnNvbmEuT2J0ZW5lclBlcnNvbmFQb3JJZFJlcXVlc3QaJy5TZXJ2aWNp",
            "b1BlcnNvbmEuT2J0ZW5lclBlcnNvbmFSZXNwb25zZRKBAQoeT2J0ZW5lclBl",
            "cnNvbmFQb3JOdW1lcm9DZWx1bGFyEjYuU2VydmljaW9QZXJzb25hLk9idGVu",
            "ZXJQZXJzb25hUG9yTnVtZXJvQ2VsdWxhclJlcXVlc3QaJy5TZXJ2aWNpb1Bl",
            "cnNvbmEuT2J0ZW5lclBlcnNvbmFSZXNwb25zZRKDAQofT2J0ZW5lclBlcnNv",
            "bmFQb3JJZGVudGlmaWNhY2lvbhI3LlNlcnZpY2lvUGVyc29uYS5PYnRlbmVy",
            "UGVyc29uYVBvcklkZW50aWZpY2FjaW9uUmVxdWVzdBonLlNlcnZpY2lvUGVy",
            "c29uYS5PYnRlbmVyUGVyc29uYVJlc3BvbnNlEoUBChpPYnRlbmVyUHJlZ3Vu",
            "dGFEZVNlZ3VyaWRhZBIyLlNlcnZpY2lvUGVyc29uYS5PYnRlbmVyUHJlZ3Vu",
            "dGFEZVNlZ3VyaWRhZFJlcXVlc3QaMy5TZXJ2aWNpb1BlcnNvbmEuT2J0ZW5l",
            "clByZWd1bnRhRGVTZWd1cmlkYWRSZXNwb25zZRJwChNPYnRlbmVyVmFsaWRh",
            "Y2lvbmVzEisuU2VydmljaW9QZXJzb25hLk9idGVuZXJWYWxpZGFjaW9uZXNS",
            "ZXF1ZXN0GiwuU2VydmljaW9QZXJzb25hLk9idGVuZXJWYWxpZGFjaW9uZXNS",
            "ZXNwb25zZRKOAQodUHJvY2VzYXJWYWxpZGFjaW9uTWFudWFsbWVudGUSNS5T",
            "ZXJ2aWNpb1BlcnNvbmEuUHJvY2VzYXJWYWxpZGFjaW9uTWFudWFsbWVudGVS",
            "ZXF1ZXN0GjYuU2VydmljaW9QZXJzb25hLlByb2Nlc2FyVmFsaWRhY2lvbk1h",
            "bnVhbG1lbnRlUmVzcG9uc2USggEKGVZhbGlkYXJQZXJzb25hUGFyYUNyZWRp",
            "dG8SMS5TZXJ2aWNpb1BlcnNvbmEuVmFsaWRhclBlcnNvbmFQYXJhQ3JlZGl0",
            "b1JlcXVlc3QaMi5TZXJ2aWNpb1BlcnNvbmEuVmFsaWRhclBlcnNvbmFQYXJh",
            "Q3JlZGl0b1Jlc3BvbnNlEoUBChpWYWxpZGFyUHJlZ3VudGFEZVNlZ3VyaWRh",
            "ZBIyLlNlcnZpY2lvUGVyc29uYS5WYWxpZGFyUHJlZ3VudGFEZVNlZ3VyaWRh",
            "ZFJlcXVlc3QaMy5TZXJ2aWNpb1BlcnNvbmEuVmFsaWRhclByZWd1bnRhRGVT",
            "ZWd1cmlkYWRSZXNwb25zZRJ5ChZPYnRlbmVyUHJvZHVjdG9DcmVkaXRvEi4u",
            "U2VydmljaW9QZXJzb25hLk9idGVuZXJQcm9kdWN0b0NyZWRpdG9SZXF1ZXN0",
            "Gi8uU2VydmljaW9QZXJzb25hLk9idGVuZXJQcm9kdWN0b0NyZWRpdG9SZXNw",
            "b25zZRKIAQobQWN0dWFsaXphckNvcnJlb0VsZWN0cm9uaWNvEjMuU2Vydmlj",
            "aW9QZXJzb25hLkFjdHVhbGl6YXJDb3JyZW9FbGVjdHJvbmljb1JlcXVlc3Qa",
            "NC5TZXJ2aWNpb1BlcnNvbmEuQWN0dWFsaXphckNvcnJlb0VsZWN0cm9uaWNv",
            "UmVzcG9uc2USfAodTG9naW5Db25WZXJpZmljYWNpb25JZGVudGlkYWQSNS5T",
            "ZXJ2aWNpb1BlcnNvbmEuTG9naW5Db25WZXJpZmljYWNpb25JZGVudGlkYWRS",
            "ZXF1ZXN0GiQuU2VydmljaW9QZXJzb25hLkxvZ2luUGFnaW5hUmVzcG9uc2US",
            "eQoWQWN0aXZhclByb2R1Y3RvQ3JlZGl0bxIuLlNlcnZpY2lvUGVyc29uYS5B",
            "Y3RpdmFyUHJvZHVjdG9DcmVkaXRvUmVxdWVzdBovLlNlcnZpY2lvUGVyc29u",
            "YS5BY3RpdmFyUHJvZHVjdG9DcmVkaXRvUmVzcG9uc2USggEKGURlc2FjdGl2",
            "YXJQcm9kdWN0b0NyZWRpdG8SMS5TZXJ2aWNpb1BlcnNvbmEuRGVzYWN0aXZh",
            "clByb2R1Y3RvQ3JlZGl0b1JlcXVlc3QaMi5TZXJ2aWNpb1BlcnNvbmEuRGVz",
            "YWN0aXZhclByb2R1Y3RvQ3JlZGl0b1Jlc3BvbnNlEnMKFE9idGVuZXJVcmxW",
            "YWxpZGFjaW9uEiwuU2VydmljaW9QZXJzb25hLk9idGVuZXJVcmxWYWxpZGFj",
            "aW9uUmVxdWVzdBotLlNlcnZpY2lvUGVyc29uYS5PYnRlbmVyVXJsVmFsaWRh",
            "Y2lvblJlc3BvbnNlEnIKGExvZ2luQ29uVmFsaWRhY2lvbkZhY2lhbBIwLlNl",
            "cnZpY2lvUGVyc29uYS5Mb2dpbkNvblZhbGlkYWNpb25GYWNpYWxSZXF1ZXN0",
            "GiQuU2VydmljaW9QZXJzb25hLkxvZ2luUGFnaW5hUmVzcG9uc2USnQEKIkFj",
            "dHVhbGl6YXJQcmVndW50YVNlZ3VyaWRhZFBlcnNvbmESOi5TZXJ2aWNpb1Bl",
            "cnNvbmEuQWN0dWFsaXphclByZWd1bnRhU2VndXJpZGFkUGVyc29uYVJlcXVl",
            "c3QaOy5TZXJ2aWNpb1BlcnNvbmEuQWN0dWFsaXphclByZWd1bnRhU2VndXJp",
            "ZGFkUGVyc29uYVJlc3BvbnNlEnMKFEFjdHVhbGl6YXJLeWNQZXJzb25hEiwu",
            "U2VydmljaW9QZXJzb25hLkFjdHVhbGl6YXJLeWNQZXJzb25hUmVxdWVzdBot",
            "LlNlcnZpY2lvUGVyc29uYS5BY3R1YWxpemFyS3ljUGVyc29uYVJlc3BvbnNl",
            "QhCqAg1UYWZpLlBlcnNvbmFzYgZwcm90bzM="));
      // The dependency array must cover every file the embedded descriptor imports, so that
      // cross-file type references in the bytes can be resolved while the descriptor is built.
      // Building the array reads the PersonaRequest, PersonaResponse and Empty reflection
      // descriptors in order, forcing each of those classes to initialize first. The
      // GeneratedClrTypeInfo built with three nulls maps no generated enums, extensions or message
      // classes to CLR types for this file. Message types defined in the dependency files keep
      // their own mappings in their respective reflection classes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Valvidor.Personas.PersonaRequestReflection.Descriptor, global::Valvidor.Personas.PersonaResponseReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}
#endregion Designer generated code
