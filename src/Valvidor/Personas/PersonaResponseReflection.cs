/*
 * Builds the protobuf file descriptor that describes the persona response messages and links each
 * message in it to its C# class; pbr is only a short alias for the Google.Protobuf.Reflection
 * namespace used throughout. The static constructor joins a Base64 text and decodes it into
 * serialized descriptor bytes. It then passes those bytes, with a table of 39 C# message types, to
 * FileDescriptor.FromGeneratedCode. The result is stored in a private static field and exposed
 * through the Descriptor property. Callers need no set-up call, because the runtime runs the
 * constructor before the first use of any static member.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Personas {

  /// <summary>Holder for reflection information generated from personaResponse.proto</summary>
  public static class PersonaResponseReflection {

    #region Descriptor
    /// <summary>File descriptor for personaResponse.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor fills. The first read of this property is
      // what triggers that constructor, so a caller never sees the value before initialization has
      // finished. Later reads return the same FileDescriptor instance, because only the
      // constructor writes the field. If initialization threw, every read here throws
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, as the last step of the static constructor, and read only through Descriptor.
    /// It is not declared readonly, but no shown code assigns it anywhere else, so every reader
    /// gets the one instance built at start-up.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, under the runtime's type-initialization lock, before the
    /// first access to Descriptor. Threads that race on that first access wait rather than see a
    /// half-built value. Because the class declares an explicit static constructor, the work runs
    /// at that first access and not at some earlier point the runtime picks. Any exception that
    /// escapes, such as a FormatException from a damaged Base64 chunk, is rethrown as
    /// TypeInitializationException. The class then stays unusable for the rest of the process, so
    /// any edit below must keep the text and the table valid.
    /// </summary>
    static PersonaResponseReflection() {
      // The chunks are joined in order into one Base64 text and decoded into the serialized
      // descriptor bytes. Splitting the text into pieces does not change the bytes. Reordering or
      // dropping a chunk, or adding or removing non-whitespace characters, does change the decoded
      // result. The total length must stay a multiple of four, with padding only at the very end,
      // or FromBase64String throws. The decoded bytes must list the same messages, in the same
      // order, as the type table below, because the library pairs the two by position and not by
      // name.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZwZXJzb25hLnJlc3BvbnNlLnByb3RvEg9TZXJ2aWNpb1BlcnNvbmEiQAor",
            "QWN0dWFsaXphclBhcmFtZXRyb3NQcm9kdWN0b0NyZWRpdG9SZXNwb25zZRIR",
            "CglyZXN1bHRhZG8YASABKAgiNwoiQWN0dWFsaXphckNhdGVnb3JpYVBlcnNv",
            "bmFSZXNwb25zZRIRCglyZXN1bHRhZG8YASABKAgiMgodQWN0dWFsaXphclBl",
            "cnNvbmFzQVBDUmVzcG9uc2USEQoJcmVzdWx0YWRvGAEgASgIIjcKIkFjdHVh",
            "bGl6YXJVbHRpbW9SZXBvcnRlQVBDUmVzcG9uc2USEQoJcmVzdWx0YWRvGAEg",
            "ASgIIj0KKEFjdHVhbGl6YXJQZXJzb25hc0luZm9ybWFjaW9uQVBDUmVzcG9u",
            "c2USEQoJcmVzdWx0YWRvGAEgASgIIjUKIEFjdHVhbGl6YXJFc3F1ZW1hUGVy",
            "c29uYVJlc3BvbnNlEhEKCXJlc3VsdGFkbxgBIAEoBSI5CiRBY3R1YWxpemFy",
            "RXN0YWRvTGluZWFDcmVkaXRvUmVzcG9uc2USEQoJcmVzdWx0YWRvGAEgASgI",
            "IjcKIkFjdHVhbGl6YXJEaXJlY2Npb25QZXJzb25hUmVzcG9uc2USEQoJcmVz",
            "dWx0YWRvGAEgASgIIsYBCiBBY3R1YWxpemFyQ2VsdWxhclBlcnNvbmFSZXNw",
            "b25zZRISCgpwZXJzb25hX2lkGAEgASgJEhcKD25vbWJyZV9jb21wbGV0bxgC",
            "IAEoCRIWCg5pZGVudGlmaWNhY2lvbhgDIAEoCRIWCg5udW1lcm9fY2VsdWxh",
            "chgEIAEoCRIVCg1jbGFzaWZpY2FjaW9uGAUgASgJEhIKCmVzX2NsaWVudGUY",
            "BiABKAgSGgoSY29ycmVvX2VsZWN0cm9uaWNvGAcgASgJIkEKK0FjdHVhbGl6",
            "YXJDZWx1bGFyUHJvc3BlY3RvRHVwbGljYWRvUmVzcG9uc2USEgoKcGVyc29u",
            "YV9pZBgBIAEoCSIuChlBcHJvYmFyVmFsaWRhY2lvblJlc3BvbnNlEhEKCXJl",
            "c3VsdGFkbxgBIAEoCCJYChVCdXNjYXJQZXJzb25hUmVzcG9uc2USPwoIcGVy",
            "c29uYXMYASADKAsyLS5TZXJ2aWNpb1BlcnNvbmEuQnVzY2FyUGVyc29uYURl",
            "dGFsbGVSZXNwb25zZSLcAQocQnVzY2FyUGVyc29uYURldGFsbGVSZXNwb25z",
            "ZRISCgpwZXJzb25hX2lkGAEgASgJEhYKDmVzdGFkb19wZXJzb25hGAIgASgJ",
            "Eg8KB25vbWJyZXMYAyABKAkSEQoJYXBlbGxpZG9zGAQgASgJEhUKDWNsYXNp",
            "ZmljYWNpb24YBSABKAkSDAoEY3VwbxgGIAEoARIXCg9jdXBvX2Rpc3Bvbmli",
            "bGUYByABKAESFgoObnVtZXJvX2NlbHVsYXIYCCABKAkSFgoOaWRlbnRpZmlj",
            "YWNpb24YCSABKAkiOgocQ3JlYXJQcm9kdWN0b0NyZWRpdG9SZXNwb25zZRIa",
            "ChJhY3VlcmRvX2NyZWRpdG9faWQYASABKAki5QIKIVZhbGlkYXJQZXJzb25h",
            "UGFyYUNyZWRpdG9SZXNwb25zZRISCgpwZXJzb25hX2lkGAEgASgJEhcKD25v",
            "bWJyZV9jb21wbGV0bxgCIAEoCRIWCg5udW1lcm9fY2VsdWxhchgDIAEoCRIV",
            "Cg1jbGFzaWZpY2FjaW9uGAQgASgJEhYKDmlkZW50aWZpY2FjaW9uGAUgASgJ",
            "EhsKE3RpcG9faWRlbnRpZmljYWNpb24YBiABKAkSGgoSYWN1ZXJkb19jcmVk",
            "aXRvX2lkGAcgASgJEh4KFnRpZW5lX3Byb2R1Y3RvX2NyZWRpdG8YCCABKAgS",
            "DAoEY3VwbxgJIAEoARIXCg9jdXBvX2Rpc3BvbmlibGUYCiABKAESKAogdGFz",
            "YV9jcmVkaXRvX2FudWFsX2NsYXNpZmljYWNpb24YCyABKAESDwoHbm9tYnJl",
            "cxgMIAEoCRIRCglhcGVsbGlkb3MYDSABKAkiPAoWRW52aWFyT1RQTG9naW5S",
            "ZXNwb25zZRISCgpwZXJzb25hX2lkGAEgASgJEg4KBnBpbl9pZBgCIAEoCSLW",
            "AQokT2J0ZW5lclBlcnNvbmFQYXJhUmVwb3J0ZUFwY1Jlc3BvbnNlEhsKE3Rp",
            "cG9faWRlbnRpZmljYWNpb24YASABKAkSFgoOaWRlbnRpZmljYWNpb24YAiAB",
            "KAkSFwoPcHJpbWVyX2FwZWxsaWRvGAMgASgJEhgKEHNlZ3VuZG9fYXBlbGxp",
            "ZG8YBCABKAkSFwoPYXBlbGxpZG9fY2FzYWRhGAUgASgJEhUKDXByaW1lcl9u",
            "b21icmUYBiABKAkSFgoOc2VndW5kb19ub21icmUYByABKAkijAoKFk9idGVu",
            "ZXJQZXJzb25hUmVzcG9uc2USCgoCaWQYASABKAkSFgoOZXN0YWRvX3BlcnNv",
            "bmEYAiABKAkSMwoIaW1hZ2VuZXMYAyABKAsyIS5TZXJ2aWNpb1BlcnNvbmEu",
            "SW1hZ2VuZXNSZXNwb25zZRIPCgdub21icmVzGAQgASgJEhEKCWFwZWxsaWRv",
            "cxgFIAEoCRIWCg5udW1lcm9fY2VsdWxhchgGIAEoCRIWCg5pZGVudGlmaWNh",
            "Y2lvbhgHIAEoCRIbChN0aXBvX2lkZW50aWZpY2FjaW9uGAggASgJEh4KFmZl",
            "Y2hhX2V4cGlyYV9kb2N1bWVudG8YCSABKAkSDAoEc2V4bxgKIAEoCRIaChJj",
            "b3JyZW9fZWxlY3Ryb25pY28YCyABKAkSGAoQZmVjaGFfbmFjaW1pZW50bxgM",
            "IAEoCRIYChBsdWdhcl9uYWNpbWllbnRvGA0gASgJEhUKDWNsYXNpZmljYWNp",
            "b24YDiABKAkSDAoEY3VwbxgPIAEoARIXCg9jdXBvX2Rpc3BvbmlibGUYECAB",
            "KAESHAoUcHVlZGVfaGFjZXJfY3JlZGl0b3MYESABKAgSIQoZZGlhc191bHRp",
            "bWFfYWN0dWFsaXphY2lvbhgSIAEoBRIWCg5mZWNoYV9jcmVhY2lvbhgTIAEo",
            "CRIbChNmZWNoYV9hY3R1YWxpemFjaW9uGBQgASgJEhoKEmNhbnRpZGFkX3Jl",
            "aW5pY2lvcxgVIAEoBRIiChp2ZXJpZmljYWNpb25fZG9jdW1lbnRvc19pZBgW",
            "IAEoCRIeChZhbmFsaXNpc19kb2N1bWVudG9zX2lkGBcgASgJEjUKCWRpcmVj",
            "Y2lvbhgYIAEoCzIiLlNlcnZpY2lvUGVyc29uYS5EaXJlY2Npb25SZXNwb25z",
            "ZRIXCg9ub21icmVfY29tcGxldG8YGSABKAkSTgoQcHJvZHVjdG9fY3JlZGl0",
            "bxgaIAEoCzIvLlNlcnZpY2lvUGVyc29uYS5EZXRhbGxlUHJvZHVjdG9DcmVk",
            "aXRvUmVzcG9uc2VIAIgBARJBCgliaWxsZXRlcmEYGyABKAsyKS5TZXJ2aWNp",
            "b1BlcnNvbmEuRGV0YWxsZUJpbGxldGVyYVJlc3BvbnNlSAGIAQESGgoSY2xp",
            "ZW50ZV9jcmVkaXRvX2lkGBwgASgJElMKFnJlZmVyZW5jaWFzX3BlcnNvbmFs",
            "ZXMYHSABKAsyLi5TZXJ2aWNpb1BlcnNvbmEuUmVmZXJlbmNpYXNQZXJzb25h",
            "bGVzUmVzcG9uc2VIAogBARJACgxjdW1wbGltaWVudG8YHiABKAsyJS5TZXJ2",
            "aWNpb1BlcnNvbmEuQ3VtcGxpbWllbnRvUmVzcG9uc2VIA4gBARIeChZwb2xp",
            "dGljYW1lbnRlX2V4cHVlc3RvGB8gASgIElIKFnVsdGltYV9jb25zdWx0YV9y",
            "aWVzZ28YICABKAsyLS5TZXJ2aWNpb1BlcnNvbmEuVWx0aW1hQ29uc3VsdGFS",
            "aWVzZ29SZXNwb25zZUgEiAEBEiIKGm51bWVyb3NfY2VsdWxhcl9hbnRlcmlv",
            "cmVzGCEgAygJQhMKEV9wcm9kdWN0b19jcmVkaXRvQgwKCl9iaWxsZXRlcmFC",
            "GQoXX3JlZmVyZW5jaWFzX3BlcnNvbmFsZXNCDwoNX2N1bXBsaW1pZW50b0IZ",
            "ChdfdWx0aW1hX2NvbnN1bHRhX3JpZXNnbyJPChBJbWFnZW5lc1Jlc3BvbnNl",
            "EhIKCmZyb250YWxVcmwYASABKAkSFAoMcG9zdGVyaW9yVXJsGAIgASgJEhEK",
            "CXNlbGZpZVVybBgDIAEoCSLFAQoRRGlyZWNjaW9uUmVzcG9uc2USDgoGbGlu",
            "ZWExGAEgASgJEg4KBmxpbmVhMhgCIAEoCRIRCglwcm92aW5jaWEYAyABKAkS",
            "DgoGY2l1ZGFkGAQgASgJEgwKBHBhaXMYBSABKAkSEgoKY29kaWdvX3ppcBgG",
            "IAEoCRIPCgdsYXRpdHVkGAcgASgBEhAKCGxvbmdpdHVkGAggASgBEhMKC2Rl",
            "c2NyaXBjaW9uGAkgASgJEhMKC2VzX2NvcnJlY3RhGAogASgIIrMBCh5EZXRh",
            "bGxlUHJvZHVjdG9DcmVkaXRvUmVzcG9uc2USIgoaZGlhc191bHRpbW9fY3Jl",
            "ZGl0b19wYWdhZG8YASABKAUSIwobZmVjaGFfc2lndWllbnRlX3ZlbmNpbWll",
            "bnRvGAIgASgJEh0KFWVzdGFkb1Byb2R1Y3RvQ3JlZGl0bxgDIAEoCRIYChBw",
            "ZXJtaXRlX2NyZWRpdG9zGAQgASgIEg8KB21lbnNhamUYBSABKAkivAEKGERl",
            "dGFsbGVCaWxsZXRlcmFSZXNwb25zZRIOCgZlc3RhZG8YASABKAkSDQoFc2Fs",
            "ZG8YAiABKAESFwoPc2FsZG9fYWRpY2lvbmFsGAMgASgBEhMKC3NhbGRvX3Rv",
            "dGFsGAQgASgBEiAKGGZlY2hhX3VsdGltYV90cmFuc2FjY2lvbhgFIAEoCRIx",
            "Cgd0YXJqZXRhGAYgASgLMiAuU2VydmljaW9QZXJzb25hLlRhcmpldGFSZXNw",
            "b25zZSLPAQodUmVmZXJlbmNpYXNQZXJzb25hbGVzUmVzcG9uc2USGgoSbm9t",
            "YnJlX3JlZmVyZW5jaWExGAEgASgJEhoKEm51bWVyb190ZWxlZm9uaWNvMRgC",
            "IAEoCRIeChZwYXJlbnRlc2NvX3JlZmVyZW5jaWExGAMgASgJEhoKEm5vbWJy",
            "ZV9yZWZlcmVuY2lhMhgEIAEoCRIaChJudW1lcm9fdGVsZWZvbmljbzIYBSAB",
            "KAkSHgoWcGFyZW50ZXNjb19yZWZlcmVuY2lhMhgGIAEoCSKAAQoUQ3VtcGxp",
            "bWllbnRvUmVzcG9uc2USFAoMZXN0YWRvX2NpdmlsGAEgASgJEhkKEXNpdHVh",
            "Y2lvbl9sYWJvcmFsGAIgASgJEhoKEmluZ3Jlc29zX21lbnN1YWxlcxgDIAEo",
            "CRIbChNwcm9mZXNpb25fb2N1cGFjaW9uGAQgASgJIt8BCg9UYXJqZXRhUmVz",
            "cG9uc2USDgoGZXN0YWRvGAEgASgJEj0KEWRpcmVjY2lvbl9lbnRyZWdhGAIg",
            "ASgLMiIuU2VydmljaW9QZXJzb25hLkRpcmVjY2lvblJlc3BvbnNlEhsKE3Jl",
            "cXVpZXJlX2NhbWJpb19waW4YAyABKAgSHgoWdWx0aW1vc19jdWF0cm9fZGln",
            "aXRvcxgEIAEoCRIRCgllc19maXNpY2EYBSABKAgSEwoLZXN0YV9hY3RpdmEY",
            "BiABKAgSGAoQZmVjaGFfZXhwaXJhY2lvbhgHIAEoCSJlCiJPYnRlbmVyUHJl",
            "Z3VudGFEZVNlZ3VyaWRhZFJlc3BvbnNlEiAKGHByZWd1bnRhX2RlX3NlZ3Vy",
            "aWRhZF9pZBgBIAEoCRIdChVwcmVndW50YV9kZV9zZWd1cmlkYWQYAiABKAki",
            "WgobT2J0ZW5lclZhbGlkYWNpb25lc1Jlc3BvbnNlEjsKDHZhbGlkYWNpb25l",
            "cxgBIAMoCzIlLlNlcnZpY2lvUGVyc29uYS5WYWxpZGFjaW9uZXNSZXNwb25z",
            "ZSK8AQoUVmFsaWRhY2lvbmVzUmVzcG9uc2USDgoGbm9tYnJlGAEgASgJEhIK",
            "CnZhbGlkYWNpb24YAiABKAkSEAoIYXByb2JhZGEYAyABKAgSFQoNdXJsX2V2",
            "aWRlbmNpYRgEIAEoCRIYChBlc3RhX2VuX2xhX2xpc3RhGAUgASgIEhQKDGF1",
            "bWVudG9fY3VwbxgGIAEoARIRCglwcm9jZXNhZGEYByABKAgSFAoMdXN1YXJp",
            "b190YWZpGAggASgJIjoKJVByb2Nlc2FyVmFsaWRhY2lvbk1hbnVhbG1lbnRl",
            "UmVzcG9uc2USEQoJcmVzdWx0YWRvGAEgASgIIjcKIlZhbGlkYXJQcmVndW50",
            "YURlU2VndXJpZGFkUmVzcG9uc2USEQoJcmVzdWx0YWRvGAEgASgIIrkBChNM",
            "b2dpblBhZ2luYVJlc3BvbnNlEhIKCnBlcnNvbmFfaWQYASABKAkSFwoPbm9t",
            "YnJlX2NvbXBsZXRvGAIgASgJEhYKDmlkZW50aWZpY2FjaW9uGAMgASgJEhYK",
            "Dm51bWVyb19jZWx1bGFyGAQgASgJEhUKDWNsYXNpZmljYWNpb24YBSABKAkS",
            "EgoKZXNfY2xpZW50ZRgGIAEoCBIaChJjb3JyZW9fZWxlY3Ryb25pY28YByAB",
            "KAkitAMKHk9idGVuZXJQcm9kdWN0b0NyZWRpdG9SZXNwb25zZRIYChBpZGVu",
            "dGlmaWNhZG9yX2lkGAEgASgJEikKIXVzdWFyaW9fdGFmaV91bHRpbWFfYWN0",
            "dWFsaXphY2lvbhgCIAEoCRIOCgZub21icmUYAyABKAkSFQoNdGlwb19wcm9k",
            "dWN0bxgEIAEoCRIfChdlc3RhZG9fcHJvZHVjdG9fY3JlZGl0bxgFIAEoCRIa",
            "ChJhY3VlcmRvX2NyZWRpdG9faWQYBiABKAkSGAoQcGVybWl0ZV9jcmVkaXRv",
            "cxgHIAEoCBIMCgRjdXBvGAggASgBEhcKD2N1cG9fZGlzcG9uaWJsZRgJIAEo",
            "ARIgChhmZWNoYV91bHRpbWFfdHJhbnNhY2Npb24YCiABKAkSFgoOZmVjaGFf",
            "Y3JlYWNpb24YCyABKAkSFAoMZmVjaGFfaW5pY2lvGAwgASgJEhgKEGZlY2hh",
            "X2V4cGlyYWNpb24YDSABKAkSIwobZmVjaGFfc2lndWllbnRlX3ZlbmNpbWll",
            "bnRvGA4gASgJEhkKEWZlY2hhX3VsdGltb19wYWdvGA8gASgJIskBCiNBY3R1",
            "YWxpemFyQ29ycmVvRWxlY3Ryb25pY29SZXNwb25zZRISCgpwZXJzb25hX2lk",
            "GAEgASgJEhcKD25vbWJyZV9jb21wbGV0bxgCIAEoCRIWCg5pZGVudGlmaWNh",
            "Y2lvbhgDIAEoCRIWCg5udW1lcm9fY2VsdWxhchgEIAEoCRIVCg1jbGFzaWZp",
            "Y2FjaW9uGAUgASgJEhIKCmVzX2NsaWVudGUYBiABKAgSGgoSY29ycmVvX2Vs",
            "ZWN0cm9uaWNvGAcgASgJIjMKHkFjdGl2YXJQcm9kdWN0b0NyZWRpdG9SZXNw",
            "b25zZRIRCglyZXN1bHRhZG8YASABKAgiNgohRGVzYWN0aXZhclByb2R1Y3Rv",
            "Q3JlZGl0b1Jlc3BvbnNlEhEKCXJlc3VsdGFkbxgBIAEoCCIrChxPYnRlbmVy",
            "VXJsVmFsaWRhY2lvblJlc3BvbnNlEgsKA3VybBgBIAEoCSI/CipBY3R1YWxp",
            "emFyUHJlZ3VudGFTZWd1cmlkYWRQZXJzb25hUmVzcG9uc2USEQoJcmVzdWx0",
            "YWRvGAEgASgIIjEKHEFjdHVhbGl6YXJLeWNQZXJzb25hUmVzcG9uc2USEQoJ",
            "cmVzdWx0YWRvGAEgASgIInYKHFVsdGltYUNvbnN1bHRhUmllc2dvUmVzcG9u",
            "c2USGgoScmVzdWx0YWRvX2NvbnN1bHRhGAEgASgJEg0KBXNjb3JlGAIgASgF",
            "EhMKC2NvbWVudGFyaW9zGAMgASgJEhYKDmZlY2hhX2NvbnN1bHRhGAQgASgJ",
            "QhCqAg1UYWZpLlBlcnNvbmFzYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and builds the descriptor. The empty array declares no
      // dependency on another descriptor file, so any message type a field refers to must be
      // declared in these same bytes. The outer GeneratedClrTypeInfo passes null for top-level
      // enums and extensions, then lists one entry per message. Each entry gives the C# type, its
      // static Parser, the property names in field order, and any oneof names. The trailing nulls
      // mean no nested enums, extensions or nested messages. Only ObtenerPersonaResponse passes
      // oneof names: five, each matching one of its properties. Reflection finds each C# property
      // by these strings, so renaming a property requires updating its string here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarParametrosProductoCreditoResponse), global::Valvidor.Personas.ActualizarParametrosProductoCreditoResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCategoriaPersonaResponse), global::Valvidor.Personas.ActualizarCategoriaPersonaResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarPersonasAPCResponse), global::Valvidor.Personas.ActualizarPersonasAPCResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarUltimoReporteAPCResponse), global::Valvidor.Personas.ActualizarUltimoReporteAPCResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarPersonasInformacionAPCResponse), global::Valvidor.Personas.ActualizarPersonasInformacionAPCResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarEsquemaPersonaResponse), global::Valvidor.Personas.ActualizarEsquemaPersonaResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarEstadoLineaCreditoResponse), global::Valvidor.Personas.ActualizarEstadoLineaCreditoResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarDireccionPersonaResponse), global::Valvidor.Personas.ActualizarDireccionPersonaResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCelularPersonaResponse), global::Valvidor.Personas.ActualizarCelularPersonaResponse.Parser, new[]{ "PersonaId", "NombreCompleto", "Identificacion", "NumeroCelular", "Clasificacion", "EsCliente", "CorreoElectronico" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCelularProspectoDuplicadoResponse), global::Valvidor.Personas.ActualizarCelularProspectoDuplicadoResponse.Parser, new[]{ "PersonaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AprobarValidacionResponse), global::Valvidor.Personas.AprobarValidacionResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.BuscarPersonaResponse), global::Valvidor.Personas.BuscarPersonaResponse.Parser, new[]{ "Personas" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.BuscarPersonaDetalleResponse), global::Valvidor.Personas.BuscarPersonaDetalleResponse.Parser, new[]{ "PersonaId", "EstadoPersona", "Nombres", "Apellidos", "Clasificacion", "Cupo", "CupoDisponible", "NumeroCelular", "Identificacion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.CrearProductoCreditoResponse), global::Valvidor.Personas.CrearProductoCreditoResponse.Parser, new[]{ "AcuerdoCreditoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ValidarPersonaParaCreditoResponse), global::Valvidor.Personas.ValidarPersonaParaCreditoResponse.Parser, new[]{ "PersonaId", "NombreCompleto", "NumeroCelular", "Clasificacion", "Identificacion", "TipoIdentificacion", "AcuerdoCreditoId", "TieneProductoCredito", "Cupo", "CupoDisponible", "TasaCreditoAnualClasificacion", "Nombres", "Apellidos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.EnviarOTPLoginResponse), global::Valvidor.Personas.EnviarOTPLoginResponse.Parser, new[]{ "PersonaId", "PinId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPersonaParaReporteApcResponse), global::Valvidor.Personas.ObtenerPersonaParaReporteApcResponse.Parser, new[]{ "TipoIdentificacion", "Identificacion", "PrimerApellido", "SegundoApellido", "ApellidoCasada", "PrimerNombre", "SegundoNombre" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPersonaResponse), global::Valvidor.Personas.ObtenerPersonaResponse.Parser, new[]{ "Id", "EstadoPersona", "Imagenes", "Nombres", "Apellidos", "NumeroCelular", "Identificacion", "TipoIdentificacion", "FechaExpiraDocumento", "Sexo", "CorreoElectronico", "FechaNacimiento", "LugarNacimiento", "Clasificacion", "Cupo", "CupoDisponible", "PuedeHacerCreditos", "DiasUltimaActualizacion", "FechaCreacion", "FechaActualizacion", "CantidadReinicios", "VerificacionDocumentosId", "AnalisisDocumentosId", "Direccion", "NombreCompleto", "ProductoCredito", "Billetera", "ClienteCreditoId", "ReferenciasPersonales", "Cumplimiento", "PoliticamenteExpuesto", "UltimaConsultaRiesgo", "NumerosCelularAnteriores" }, new[]{ "ProductoCredito", "Billetera", "ReferenciasPersonales", "Cumplimiento", "UltimaConsultaRiesgo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ImagenesResponse), global::Valvidor.Personas.ImagenesResponse.Parser, new[]{ "FrontalUrl", "PosteriorUrl", "SelfieUrl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.DireccionResponse), global::Valvidor.Personas.DireccionResponse.Parser, new[]{ "Linea1", "Linea2", "Provincia", "Ciudad", "Pais", "CodigoZip", "Latitud", "Longitud", "Descripcion", "EsCorrecta" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.DetalleProductoCreditoResponse), global::Valvidor.Personas.DetalleProductoCreditoResponse.Parser, new[]{ "DiasUltimoCreditoPagado", "FechaSiguienteVencimiento", "EstadoProductoCredito", "PermiteCreditos", "Mensaje" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.DetalleBilleteraResponse), global::Valvidor.Personas.DetalleBilleteraResponse.Parser, new[]{ "Estado", "Saldo", "SaldoAdicional", "SaldoTotal", "FechaUltimaTransaccion", "Tarjeta" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ReferenciasPersonalesResponse), global::Valvidor.Personas.ReferenciasPersonalesResponse.Parser, new[]{ "NombreReferencia1", "NumeroTelefonico1", "ParentescoReferencia1", "NombreReferencia2", "NumeroTelefonico2", "ParentescoReferencia2" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.CumplimientoResponse), global::Valvidor.Personas.CumplimientoResponse.Parser, new[]{ "EstadoCivil", "SituacionLaboral", "IngresosMensuales", "ProfesionOcupacion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.TarjetaResponse), global::Valvidor.Personas.TarjetaResponse.Parser, new[]{ "Estado", "DireccionEntrega", "RequiereCambioPin", "UltimosCuatroDigitos", "EsFisica", "EstaActiva", "FechaExpiracion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerPreguntaDeSeguridadResponse), global::Valvidor.Personas.ObtenerPreguntaDeSeguridadResponse.Parser, new[]{ "PreguntaDeSeguridadId", "PreguntaDeSeguridad" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerValidacionesResponse), global::Valvidor.Personas.ObtenerValidacionesResponse.Parser, new[]{ "Validaciones" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ValidacionesResponse), global::Valvidor.Personas.ValidacionesResponse.Parser, new[]{ "Nombre", "Validacion", "Aprobada", "UrlEvidencia", "EstaEnLaLista", "AumentoCupo", "Procesada", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ProcesarValidacionManualmenteResponse), global::Valvidor.Personas.ProcesarValidacionManualmenteResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ValidarPreguntaDeSeguridadResponse), global::Valvidor.Personas.ValidarPreguntaDeSeguridadResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.LoginPaginaResponse), global::Valvidor.Personas.LoginPaginaResponse.Parser, new[]{ "PersonaId", "NombreCompleto", "Identificacion", "NumeroCelular", "Clasificacion", "EsCliente", "CorreoElectronico" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerProductoCreditoResponse), global::Valvidor.Personas.ObtenerProductoCreditoResponse.Parser, new[]{ "IdentificadorId", "UsuarioValvidorUltimaActualizacion", "Nombre", "TipoProducto", "EstadoProductoCredito", "AcuerdoCreditoId", "PermiteCreditos", "Cupo", "CupoDisponible", "FechaUltimaTransaccion", "FechaCreacion", "FechaInicio", "FechaExpiracion", "FechaSiguienteVencimiento", "FechaUltimoPago" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCorreoElectronicoResponse), global::Valvidor.Personas.ActualizarCorreoElectronicoResponse.Parser, new[]{ "PersonaId", "NombreCompleto", "Identificacion", "NumeroCelular", "Clasificacion", "EsCliente", "CorreoElectronico" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActivarProductoCreditoResponse), global::Valvidor.Personas.ActivarProductoCreditoResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.DesactivarProductoCreditoResponse), global::Valvidor.Personas.DesactivarProductoCreditoResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerUrlValidacionResponse), global::Valvidor.Personas.ObtenerUrlValidacionResponse.Parser, new[]{ "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarPreguntaSeguridadPersonaResponse), global::Valvidor.Personas.ActualizarPreguntaSeguridadPersonaResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarKycPersonaResponse), global::Valvidor.Personas.ActualizarKycPersonaResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.UltimaConsultaRiesgoResponse), global::Valvidor.Personas.UltimaConsultaRiesgoResponse.Parser, new[]{ "ResultadoConsulta", "Score", "Comentarios", "FechaConsulta" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
