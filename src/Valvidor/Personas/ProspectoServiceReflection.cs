#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Personas {
  /// <summary>
  ///----------------------------------------------------------------
  /// Servicios de clientes
  ///----------------------------------------------------------------
  /// </summary>
  public static class ProspectoServiceReflection {
    #region Descriptor
    /// <summary>
    /// Written once, by the static constructor; no other code in the class assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the descriptor built during type initialization, so it is already populated on the
    /// first read. If the static constructor threw, every access raises TypeInitializationException
    /// instead of returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// The CLR runs this once per application domain and makes other first readers wait until it
    /// completes, so every caller sees the same descriptor instance.
    /// </summary>
    static ProspectoServiceReflection() {
      // The literal fragments are joined in order into one base64 text and then decoded. Only the
      // joined string is valid base64, so each fragment must stay in its exact position. A
      // malformed payload makes FromBase64String throw FormatException, which surfaces as a
      // TypeInitializationException on Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm9zcGVjdG8uc2VydmljZS5wcm90bxIRU2VydmljaW9Qcm9zcGVjdG8a",
            "F3Byb3NwZWN0by5yZXF1ZXN0LnByb3RvGhhwcm9zcGVjdG8ucmVzcG9uc2Uu",
            "cHJvdG8aG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bzLBGwoRU2Vydmlj",
            "aW9Qcm9zcGVjdG8SZAoQT2J0ZW5lclByb3NwZWN0bxIqLlNlcnZpY2lvUHJv",
            "c3BlY3RvLk9idGVuZXJQcm9zcGVjdG9SZXF1ZXN0GiQuU2VydmljaW9Qcm9z",
            "cGVjdG8uUHJvc3BlY3RvUmVzcG9uc2USpwEKJEFjdHVhbGl6YXJDb3JyZW9F",
            "bGVjdHJvbmljb1Byb3NwZWN0bxI+LlNlcnZpY2lvUHJvc3BlY3RvLkFjdHVh",
            "bGl6YXJDb3JyZW9FbGVjdHJvbmljb1Byb3NwZWN0b1JlcXVlc3QaPy5TZXJ2",
            "aWNpb1Byb3NwZWN0by5BY3R1YWxpemFyQ29ycmVvRWxlY3Ryb25pY29Qcm9z",
            "cGVjdG9SZXNwb25zZRKVAQoeQWN0dWFsaXphckRhdG9zQ29tcGxlbWVudGFy",
            "aW9zEjguU2VydmljaW9Qcm9zcGVjdG8uQWN0dWFsaXphckRhdG9zQ29tcGxl",
            "bWVudGFyaW9zUmVxdWVzdBo5LlNlcnZpY2lvUHJvc3BlY3RvLkFjdHVhbGl6",
            "YXJEYXRvc0NvbXBsZW1lbnRhcmlvc1Jlc3BvbnNlEo8BChxBY3R1YWxpemFy",
            "RGlyZWNjaW9uUHJvc3BlY3RvEjYuU2VydmljaW9Qcm9zcGVjdG8uQWN0dWFs",
            "aXphckRpcmVjY2lvblByb3NwZWN0b1JlcXVlc3QaNy5TZXJ2aWNpb1Byb3Nw",
            "ZWN0by5BY3R1YWxpemFyRGlyZWNjaW9uUHJvc3BlY3RvUmVzcG9uc2USmwEK",
            "GkFwcm9iYXJWYWxpZGFjaW9uUGVuZGllbnRlEj0uU2VydmljaW9Qcm9zcGVj",
            "dG8uQXByb2JhclByb3NwZWN0b1BlbmRpZW50ZVZhbGlkYWNpb25SZXF1ZXN0",
            "Gj4uU2VydmljaW9Qcm9zcGVjdG8uQXByb2JhclByb3NwZWN0b1BlbmRpZW50",
            "ZVZhbGlkYWNpb25SZXNwb25zZRKSAQodQWN0dWFsaXphclByZWd1bnRhRGVT",
            "ZWd1cmlkYWQSNy5TZXJ2aWNpb1Byb3NwZWN0by5BY3R1YWxpemFyUHJlZ3Vu",
            "dGFEZVNlZ3VyaWRhZFJlcXVlc3QaOC5TZXJ2aWNpb1Byb3NwZWN0by5BY3R1",
            "YWxpemFyUHJlZ3VudGFEZVNlZ3VyaWRhZFJlc3BvbnNlEoYBChlBdXRvcml6",
            "YUNlbnRyYWxlc0RlUmllc2dvEjMuU2VydmljaW9Qcm9zcGVjdG8uQXV0b3Jp",
            "emFDZW50cmFsZXNEZVJpZXNnb1JlcXVlc3QaNC5TZXJ2aWNpb1Byb3NwZWN0",
            "by5BdXRvcml6YUNlbnRyYWxlc0RlUmllc2dvUmVzcG9uc2UShgEKGUF1dG9y",
            "aXphclRyYXRhbWllbnRvRGF0b3MSMy5TZXJ2aWNpb1Byb3NwZWN0by5BdXRv",
            "cml6YXJUcmF0YW1pZW50b0RhdG9zUmVxdWVzdBo0LlNlcnZpY2lvUHJvc3Bl",
            "Y3RvLkF1dG9yaXphclRyYXRhbWllbnRvRGF0b3NSZXNwb25zZRKCAQofQnVz",
            "Y2FyUHJvc3BlY3RvUG9yTnVtZXJvQ2VsdWxhchI5LlNlcnZpY2lvUHJvc3Bl",
            "Y3RvLkJ1c2NhclByb3NwZWN0b1Bvck51bWVyb0NlbHVsYXJSZXF1ZXN0GiQu",
            "U2VydmljaW9Qcm9zcGVjdG8uUHJvc3BlY3RvUmVzcG9uc2USoQEKIkNyZWFy",
            "UHJvc3BlY3RvQ2VudHJhbGVzQXV0b3JpemFkb3MSPC5TZXJ2aWNpb1Byb3Nw",
            "ZWN0by5DcmVhclByb3NwZWN0b0NlbnRyYWxlc0F1dG9yaXphZG9zUmVxdWVz",
            "dBo9LlNlcnZpY2lvUHJvc3BlY3RvLkNyZWFyUHJvc3BlY3RvQ2VudHJhbGVz",
            "QXV0b3JpemFkb3NSZXNwb25zZRJyChdPYnRlbmVyRXN0YWRvRG9jdW1lbnRv",
            "cxIqLlNlcnZpY2lvUHJvc3BlY3RvLkVzdGFkb0RvY3VtZW50b3NSZXF1ZXN0",
            "GisuU2VydmljaW9Qcm9zcGVjdG8uRXN0YWRvRG9jdW1lbnRvc1Jlc3BvbnNl",
            "EmYKG09idGVuZXJQcmVndW50YXNEZVNlZ3VyaWRhZBIWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRovLlNlcnZpY2lvUHJvc3BlY3RvLlByZWd1bnRhc0RlU2Vn",
            "dXJpZGFkUmVzcG9uc2UScQoSUmVpbmljaWFyUHJvc3BlY3RvEiwuU2Vydmlj",
            "aW9Qcm9zcGVjdG8uUmVpbmljaWFyUHJvc3BlY3RvUmVxdWVzdBotLlNlcnZp",
            "Y2lvUHJvc3BlY3RvLlJlaW5pY2lhclByb3NwZWN0b1Jlc3BvbnNlEqEBCiJT",
            "ZWxlY2Npb25hclJlc3VsdGFkb0lkZW50aWZpY2FjaW9uEjwuU2VydmljaW9Q",
            "cm9zcGVjdG8uU2VsZWNjaW9uYXJSZXN1bHRhZG9JZGVudGlmaWNhY2lvblJl",
            "cXVlc3QaPS5TZXJ2aWNpb1Byb3NwZWN0by5TZWxlY2Npb25hclJlc3VsdGFk",
            "b0lkZW50aWZpY2FjaW9uUmVzcG9uc2UShgEKGU9idGVuZXJQYXJhbWV0cm9z",
            "QW5hbGlzaXMSMy5TZXJ2aWNpb1Byb3NwZWN0by5PYnRlbmVyUGFyYW1ldHJv",
            "c0FuYWxpc2lzUmVxdWVzdBo0LlNlcnZpY2lvUHJvc3BlY3RvLk9idGVuZXJQ",
            "YXJhbWV0cm9zQW5hbGlzaXNSZXNwb25zZRKqAQolQWN0dWFsaXphclJlc3Vs",
            "dGFkb0FuYWxpc2lzRG9jdW1lbnRvcxI/LlNlcnZpY2lvUHJvc3BlY3RvLkFj",
            "dHVhbGl6YXJSZXN1bHRhZG9BbmFsaXNpc0RvY3VtZW50b3NSZXF1ZXN0GkAu",
            "U2VydmljaW9Qcm9zcGVjdG8uQWN0dWFsaXphclJlc3VsdGFkb0FuYWxpc2lz",
            "RG9jdW1lbnRvc1Jlc3BvbnNlEn0KFk51ZXZvUHJvc3BlY3RvUmVmZXJpZG8S",
            "MC5TZXJ2aWNpb1Byb3NwZWN0by5OdWV2b1Byb3NwZWN0b1JlZmVyaWRvUmVx",
            "dWVzdBoxLlNlcnZpY2lvUHJvc3BlY3RvLk51ZXZvUHJvc3BlY3RvUmVmZXJp",
            "ZG9SZXNwb25zZRKWAQopQWN0dWFsaXphck51bWVyb0NlbHVsYXJQcm9zcGVj",
            "dG9EdXBsaWNhZG8SQy5TZXJ2aWNpb1Byb3NwZWN0by5BY3R1YWxpemFyTnVt",
            "ZXJvQ2VsdWxhclByb3NwZWN0b0R1cGxpY2Fkb1JlcXVlc3QaJC5TZXJ2aWNp",
            "b1Byb3NwZWN0by5Qcm9zcGVjdG9SZXNwb25zZRKbAQogQWN0dWFsaXphck51",
            "bWVyb0NlbHVsYXJQcm9zcGVjdG8SOi5TZXJ2aWNpb1Byb3NwZWN0by5BY3R1",
            "YWxpemFyTnVtZXJvQ2VsdWxhclByb3NwZWN0b1JlcXVlc3QaOy5TZXJ2aWNp",
            "b1Byb3NwZWN0by5BY3R1YWxpemFyTnVtZXJvQ2VsdWxhclByb3NwZWN0b1Jl",
            "c3BvbnNlEocBCh5BY3R1YWxpemFyRm90b0Zyb250YWxQcm9zcGVjdG8SMS5T",
            "ZXJ2aWNpb1Byb3NwZWN0by5BY3R1YWxpemFyRm90b1Byb3NwZWN0b1JlcXVl",
            "c3QaMi5TZXJ2aWNpb1Byb3NwZWN0by5BY3R1YWxpemFyRm90b1Byb3NwZWN0",
            "b1Jlc3BvbnNlEokBCiBBY3R1YWxpemFyRm90b1Bvc3RlcmlvclByb3NwZWN0",
            "bxIxLlNlcnZpY2lvUHJvc3BlY3RvLkFjdHVhbGl6YXJGb3RvUHJvc3BlY3Rv",
            "UmVxdWVzdBoyLlNlcnZpY2lvUHJvc3BlY3RvLkFjdHVhbGl6YXJGb3RvUHJv",
            "c3BlY3RvUmVzcG9uc2USgAEKF0FjdHVhbGl6YXJDdW1wbGltaWVudG9zEjEu",
            "U2VydmljaW9Qcm9zcGVjdG8uQWN0dWFsaXphckN1bXBsaW1pZW50b3NSZXF1",
            "ZXN0GjIuU2VydmljaW9Qcm9zcGVjdG8uQWN0dWFsaXphckN1bXBsaW1pZW50",
            "b3NSZXNwb25zZRKGAQoZRW52aWFyT3RwVmFsaWRhY2lvbkNvcnJlbxIzLlNl",
            "cnZpY2lvUHJvc3BlY3RvLkVudmlhck90cFZhbGlkYWNpb25Db3JyZW9SZXF1",
            "ZXN0GjQuU2VydmljaW9Qcm9zcGVjdG8uRW52aWFyT3RwVmFsaWRhY2lvbkNv",
            "cnJlb1Jlc3BvbnNlEoYBChlBcHJvYmFyUmVjaGF6YWRvQ2VudHJhbGVzEjMu",
            "U2VydmljaW9Qcm9zcGVjdG8uQXByb2JhclJlY2hhemFkb0NlbnRyYWxlc1Jl",
            "cXVlc3QaNC5TZXJ2aWNpb1Byb3NwZWN0by5BcHJvYmFyUmVjaGF6YWRvQ2Vu",
            "dHJhbGVzUmVzcG9uc2USegoVT2J0ZW5lclVybFNlc2lvbkRpZGl0Ei8uU2Vy",
            "dmljaW9Qcm9zcGVjdG8uT2J0ZW5lclVybFNlc2lvbkRpZGl0UmVxdWVzdBow",
            "LlNlcnZpY2lvUHJvc3BlY3RvLk9idGVuZXJVcmxTZXNpb25EaWRpdFJlc3Bv",
            "bnNlQhCqAg1UYWZpLlBlcnNvbmFzYgZwcm90bzM="));
      // Builds the descriptor from the decoded bytes and the array of dependency descriptors,
      // which the library uses to resolve the imports named in the serialized data. Reading each
      // dependency's Descriptor property first runs that class's own static constructor, so each
      // dependency is fully built before this file links against it. The three nulls given to
      // GeneratedClrTypeInfo mean that no CLR enum, extension or message types are bound to this
      // descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Valvidor.Personas.ProspectoRequestReflection.Descriptor, global::Valvidor.Personas.ProspectoResponseReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
