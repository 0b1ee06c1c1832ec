#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Personas {

  /// <summary>Holder for reflection information generated from tarjeta.service.proto</summary>
  public static class TarjetaServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for tarjeta.service.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter first executes, so a caller
      // never sees the field before it has been assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field, and nothing else writes it afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once, before first use of the type, and guards it against concurrent
    /// callers. If it throws, the type stays unusable, and each later access raises
    /// TypeInitializationException.
    /// </summary>
    static TarjetaServiceReflection() {
      // string.Concat rejoins the pieces into one Base64 text before decoding, so splitting it
      // across lines has no effect on the bytes. Malformed Base64 would throw FormatException here
      // and fail the whole type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV0YXJqZXRhLnNlcnZpY2UucHJvdG8SD1NlcnZpY2lvVGFyamV0YRoVdGFy",
            "amV0YS5yZXF1ZXN0LnByb3RvGhZ0YXJqZXRhLnJlc3BvbnNlLnByb3RvMp0S",
            "Cg9TZXJ2aWNpb1RhcmpldGESYQoOQWN0aXZhclRhcmpldGESJi5TZXJ2aWNp",
            "b1RhcmpldGEuQWN0aXZhclRhcmpldGFSZXF1ZXN0GicuU2VydmljaW9UYXJq",
            "ZXRhLkFjdGl2YXJUYXJqZXRhUmVzcG9uc2USZAoPQmxvcXVlYXJUYXJqZXRh",
            "EicuU2VydmljaW9UYXJqZXRhLkJsb3F1ZWFyVGFyamV0YVJlcXVlc3QaKC5T",
            "ZXJ2aWNpb1RhcmpldGEuQmxvcXVlYXJUYXJqZXRhUmVzcG9uc2USagoRQ2Ft",
            "YmlhclBpblRhcmpldGESKS5TZXJ2aWNpb1RhcmpldGEuQ2FtYmlhclBpblRh",
            "cmpldGFSZXF1ZXN0GiouU2VydmljaW9UYXJqZXRhLkNhbWJpYXJQaW5UYXJq",
            "ZXRhUmVzcG9uc2USeQoWQ2FtYmlhclBpblZhbGlkYW5kb090cBIuLlNlcnZp",
            "Y2lvVGFyamV0YS5DYW1iaWFyUGluVmFsaWRhbmRvT3RwUmVxdWVzdBovLlNl",
            "cnZpY2lvVGFyamV0YS5DYW1iaWFyUGluVmFsaWRhbmRvT3RwUmVzcG9uc2US",
            "fwoYQ29uZmlybWFyRGVzcGFjaG9UYXJqZXRhEjAuU2VydmljaW9UYXJqZXRh",
            "LkNvbmZpcm1hckRlc3BhY2hvVGFyamV0YVJlcXVlc3QaMS5TZXJ2aWNpb1Rh",
            "cmpldGEuQ29uZmlybWFyRGVzcGFjaG9UYXJqZXRhUmVzcG9uc2USfAoXQ29u",
            "ZmlybWFyRW50cmVnYVRhcmpldGESLy5TZXJ2aWNpb1RhcmpldGEuQ29uZmly",
            "bWFyRW50cmVnYVRhcmpldGFSZXF1ZXN0GjAuU2VydmljaW9UYXJqZXRhLkNv",
            "bmZpcm1hckVudHJlZ2FUYXJqZXRhUmVzcG9uc2USkQEKHkRlc2Jsb3F1ZWFy",
            "VGFyamV0YVZhbGlkYW5kb090cBI2LlNlcnZpY2lvVGFyamV0YS5EZXNibG9x",
            "dWVhclRhcmpldGFWYWxpZGFuZG9PdHBSZXF1ZXN0GjcuU2VydmljaW9UYXJq",
            "ZXRhLkRlc2Jsb3F1ZWFyVGFyamV0YVZhbGlkYW5kb090cFJlc3BvbnNlEm0K",
            "EkRlc2Jsb3F1ZWFyVGFyamV0YRIqLlNlcnZpY2lvVGFyamV0YS5EZXNibG9x",
            "dWVhclRhcmpldGFSZXF1ZXN0GisuU2VydmljaW9UYXJqZXRhLkRlc2Jsb3F1",
            "ZWFyVGFyamV0YVJlc3BvbnNlEnYKFUVudHJlZ2FUYXJqZXRhUGVyZGlkYRIt",
            "LlNlcnZpY2lvVGFyamV0YS5FbnRyZWdhVGFyamV0YVBlcmRpZGFSZXF1ZXN0",
            "Gi4uU2VydmljaW9UYXJqZXRhLkVudHJlZ2FUYXJqZXRhUGVyZGlkYVJlc3Bv",
            "bnNlEn8KGE9idGVuZXJUYXJqZXRhc1BvckVzdGFkbxIwLlNlcnZpY2lvVGFy",
            "amV0YS5PYnRlbmVyVGFyamV0YXNQb3JFc3RhZG9SZXF1ZXN0GjEuU2Vydmlj",
            "aW9UYXJqZXRhLk9idGVuZXJUYXJqZXRhc1BvckVzdGFkb1Jlc3BvbnNlEnYK",
            "FVJlcG9ydGFyVGFyamV0YVJvYmFkYRItLlNlcnZpY2lvVGFyamV0YS5SZXBv",
            "cnRhclRhcmpldGFSb2JhZGFSZXF1ZXN0Gi4uU2VydmljaW9UYXJqZXRhLlJl",
            "cG9ydGFyVGFyamV0YVJvYmFkYVJlc3BvbnNlEmcKEFN1c3BlbmRlclRhcmpl",
            "dGESKC5TZXJ2aWNpb1RhcmpldGEuU3VzcGVuZGVyVGFyamV0YVJlcXVlc3Qa",
            "KS5TZXJ2aWNpb1RhcmpldGEuU3VzcGVuZGVyVGFyamV0YVJlc3BvbnNlEnAK",
            "E1ZlcmlmaWNhclBpblRhcmpldGESKy5TZXJ2aWNpb1RhcmpldGEuVmVyaWZp",
            "Y2FyUGluVGFyamV0YVJlcXVlc3QaLC5TZXJ2aWNpb1RhcmpldGEuVmVyaWZp",
            "Y2FyUGluVGFyamV0YVJlc3BvbnNlEoIBChlBcGxpY2FyUGFnb1JlY2FyZ2FU",
            "YXJqZXRhEjEuU2VydmljaW9UYXJqZXRhLkFwbGljYXJQYWdvUmVjYXJnYVRh",
            "cmpldGFSZXF1ZXN0GjIuU2VydmljaW9UYXJqZXRhLkFwbGljYXJQYWdvUmVj",
            "YXJnYVRhcmpldGFSZXNwb25zZRJkCg9DYW5jZWxhclRhcmpldGESJy5TZXJ2",
            "aWNpb1RhcmpldGEuQ2FuY2VsYXJUYXJqZXRhUmVxdWVzdBooLlNlcnZpY2lv",
            "VGFyamV0YS5DYW5jZWxhclRhcmpldGFSZXNwb25zZRKCAQoZQ29uZmlybWFy",
            "UmVjZXBjaW9uVGFyamV0YRIxLlNlcnZpY2lvVGFyamV0YS5Db25maXJtYXJS",
            "ZWNlcGNpb25UYXJqZXRhUmVxdWVzdBoyLlNlcnZpY2lvVGFyamV0YS5Db25m",
            "aXJtYXJSZWNlcGNpb25UYXJqZXRhUmVzcG9uc2USdgoVRW50cmVnYVRhcmpl",
            "dGFGYWxsaWRhEi0uU2VydmljaW9UYXJqZXRhLkVudHJlZ2FUYXJqZXRhRmFs",
            "bGlkYVJlcXVlc3QaLi5TZXJ2aWNpb1RhcmpldGEuRW50cmVnYVRhcmpldGFG",
            "YWxsaWRhUmVzcG9uc2USWwoMTnVldmFUYXJqZXRhEiQuU2VydmljaW9UYXJq",
            "ZXRhLk51ZXZhVGFyamV0YVJlcXVlc3QaJS5TZXJ2aWNpb1RhcmpldGEuTnVl",
            "dmFUYXJqZXRhUmVzcG9uc2USZwoQUmVhY3RpdmFyVGFyamV0YRIoLlNlcnZp",
            "Y2lvVGFyamV0YS5SZWFjdGl2YXJUYXJqZXRhUmVxdWVzdBopLlNlcnZpY2lv",
            "VGFyamV0YS5SZWFjdGl2YXJUYXJqZXRhUmVzcG9uc2USXgoNVmVuY2VyVGFy",
            "amV0YRIlLlNlcnZpY2lvVGFyamV0YS5WZW5jZXJUYXJqZXRhUmVxdWVzdBom",
            "LlNlcnZpY2lvVGFyamV0YS5WZW5jZXJUYXJqZXRhUmVzcG9uc2VCEKoCDVRh",
            "ZmkuUGVyc29uYXNiBnByb3RvMw=="));
      // The dependency array gives FromGeneratedCode the descriptors of the files this one builds
      // on, so the type names it refers to can be resolved against them. GeneratedClrTypeInfo with
      // three nulls attaches no CLR enum, extension or message types to this file, so it supplies
      // descriptor metadata only.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Valvidor.Personas.TarjetaRequestReflection.Descriptor, global::Valvidor.Personas.TarjetaResponseReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
