using Google.Protobuf;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Valvidor.Personas
{
    public static class ProspectoRequestReflection
    {
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor => descriptor;

        static ProspectoRequestReflection()
        {
            string[] descriptorData = new string[]
            {
                "Chdwcm9zcGVjdG8ucmVxdWVzdC5wcm90bxIRU2VydmljaW9Qcm9zcGVjdG8i",
                "HgoQUHJvc3BlY3RvUmVxdWVzdBIKCgJpZBgBIAEoCSIjChVOdWV2YVByb3Nw",
                "ZWN0b1JlcXVlc3QSCgoCaWQYASABKAkiLwoXT2J0ZW5lclByb3NwZWN0b1Jl",
                "cXVlc3QSFAoMcHJvc3BlY3RvX2lkGAEgASgJIoEBCitBY3R1YWxpemFyQ29y",
                "cmVvRWxlY3Ryb25pY29Qcm9zcGVjdG9SZXF1ZXN0EhQKDHByb3NwZWN0b19p",
                "ZBgBIAEoCRIaChJjb3JyZW9fZWxlY3Ryb25pY28YAiABKAkSEAoIdG9rZW5f",
                "aWQYAyABKAkSDgoGcGluX2lkGAQgASgJIj0KJUFjdHVhbGl6YXJEYXRvc0Nv",
                "bXBsZW1lbnRhcmlvc1JlcXVlc3QSFAoMcHJvc3BlY3RvX2lkGAEgASgJItoB",
                "CiNBY3R1YWxpemFyRGlyZWNjaW9uUHJvc3BlY3RvUmVxdWVzdBIUCgxwcm9z",
                "cGVjdG9faWQYASABKAkSDgoGbGluZWExGAIgASgJEg4KBmxpbmVhMhgDIAEo",
                "CRIRCglwcm92aW5jaWEYBCABKAkSDgoGY2l1ZGFkGAUgASgJEgwKBHBhaXMY",
                "BiABKAkSEgoKY29kaWdvX3ppcBgHIAEoCRIPCgdsYXRpdHVkGAggASgBEhAK",
                "CGxvbmdpdHVkGAkgASgBEhUKDWRldGFsbGVfbHVnYXIYCiABKAkiZwoqQXBy",
                "b2JhclByb3NwZWN0b1BlbmRpZW50ZVZhbGlkYWNpb25SZXF1ZXN0EhQKDHBy",
                "b3NwZWN0b19pZBgBIAEoCRINCgVyYXpvbhgCIAEoCRIUCgx1c3VhcmlvX3Rh",
                "ZmkYAyABKAkiigEKJEFjdHVhbGl6YXJQcmVndW50YURlU2VndXJpZGFkUmVx",
                "dWVzdBIUCgxwcm9zcGVjdG9faWQYASABKAkSHQoVcHJlZ3VudGFfc2VndXJp",
                "ZGFkX2lkGAIgASgJEhoKEnByZWd1bnRhX3NlZ3VyaWRhZBgDIAEoCRIRCgly",
                "ZXNwdWVzdGEYBCABKAkiSgogQXV0b3JpemFDZW50cmFsZXNEZVJpZXNnb1Jl",
                "cXVlc3QSFAoMcHJvc3BlY3RvX2lkGAEgASgJEhAKCGF1dG9yaXpvGAIgASgI",
                "IkoKIEF1dG9yaXphclRyYXRhbWllbnRvRGF0b3NSZXF1ZXN0EhQKDHByb3Nw",
                "ZWN0b19pZBgBIAEoCRIQCghhdXRvcml6bxgCIAEoCCJACiZCdXNjYXJQcm9z",
                "cGVjdG9Qb3JOdW1lcm9DZWx1bGFyUmVxdWVzdBIWCg5udW1lcm9fY2VsdWxh",
                "chgBIAEoCSJHChxDb25zdWx0YXJFc3RhZG9SaWVzZ29SZXF1ZXN0EhQKDHBy",
                "b3NwZWN0b19pZBgBIAEoCRIRCglzZXNpb25faWQYAiABKAkieAopQ3JlYXJQ",
                "cm9zcGVjdG9DZW50cmFsZXNBdXRvcml6YWRvc1JlcXVlc3QSFgoObnVtZXJv",
                "X2NlbHVsYXIYASABKAkSFgoOaWRlbnRpZmljYWNpb24YAiABKAkSGwoTdGlw",
                "b19pZGVudGlmaWNhY2lvbhgDIAEoCSIvChdFc3RhZG9Eb2N1bWVudG9zUmVx",
                "dWVzdBIUCgxwcm9zcGVjdG9faWQYASABKAkiSQoZUmVpbmljaWFyUHJvc3Bl",
                "Y3RvUmVxdWVzdBIWCg5udW1lcm9fY2VsdWxhchgBIAEoCRIUCgx1c3Vhcmlv",
                "X3RhZmkYAiABKAkiWQopU2VsZWNjaW9uYXJSZXN1bHRhZG9JZGVudGlmaWNh",
                "Y2lvblJlcXVlc3QSFAoMcHJvc3BlY3RvX2lkGAEgASgJEhYKDmlkZW50aWZp",
                "Y2FjaW9uGAIgASgJIjgKIE9idGVuZXJQYXJhbWV0cm9zQW5hbGlzaXNSZXF1",
                "ZXN0EhQKDHByb3NwZWN0b19pZBgBIAEoCSJECixBY3R1YWxpemFyUmVzdWx0",
                "YWRvQW5hbGlzaXNEb2N1bWVudG9zUmVxdWVzdBIUCgxwcm9zcGVjdG9faWQY",
                "ASABKAkioQEKHU51ZXZvUHJvc3BlY3RvUmVmZXJpZG9SZXF1ZXN0EhMKC2Nv",
                "bWVyY2lvX2lkGAEgASgJEhMKC3ZlbmRlZG9yX2lkGAIgASgJEhcKD25vbWJy",
                "ZV92ZW5kZWRvchgDIAEoCRIWCg5udW1lcm9fY2VsdWxhchgEIAEoCRIMCgRw",
                "YWlzGAUgASgJEhcKD25vbWJyZV9jb21lcmNpbxgGIAEoCSJICjBBY3R1YWxp",
                "emFyTnVtZXJvQ2VsdWxhclByb3NwZWN0b0R1cGxpY2Fkb1JlcXVlc3QSFAoM",
                "cHJvc3BlY3RvX2lkGAEgASgJIlcKJ0FjdHVhbGl6YXJOdW1lcm9DZWx1bGFy",
                "UHJvc3BlY3RvUmVxdWVzdBIUCgxwcm9zcGVjdG9faWQYASABKAkSFgoObnVt",
                "ZXJvX2NlbHVsYXIYAiABKAkiUQoeQWN0dWFsaXphckZvdG9Qcm9zcGVjdG9S",
                "ZXF1ZXN0EhQKDHByb3NwZWN0b19pZBgBIAEoCRIZChF1cmxfZm90b193aGF0",
                "c2FwcBgCIAEoCSLQAgoeQWN0dWFsaXphckN1bXBsaW1pZW50b3NSZXF1ZXN0",
                "EhQKDHByb3NwZWN0b19pZBgBIAEoCRIUCgxlc3RhZG9fY2l2aWwYAiABKAkS",
                "GQoRc2l0dWFjaW9uX2xhYm9yYWwYAyABKAkSGgoSaW5ncmVzb3NfbWVuc3Vh",
                "bGVzGAQgASgJEhsKE3Byb2Zlc2lvbl9vY3VwYWNpb24YBSABKAkSGgoSbm9t",
                "YnJlX3JlZmVyZW5jaWExGAYgASgJEhoKEm51bWVyb190ZWxlZm9uaWNvMRgH",
                "IAEoCRIeChZwYXJlbnRlc2NvX3JlZmVyZW5jaWExGAggASgJEhoKEm5vbWJy",
                "ZV9yZWZlcmVuY2lhMhgJIAEoCRIaChJudW1lcm9fdGVsZWZvbmljbzIYCiAB",
                "KAkSHgoWcGFyZW50ZXNjb19yZWZlcmVuY2lhMhgLIAEoCSJ7CiBFbnZpYXJP",
                "dHBWYWxpZGFjaW9uQ29ycmVvUmVxdWVzdBIUCgxwcm9zcGVjdG9faWQYASAB",
                "KAkSHAoSY29ycmVvX2VsZWN0cm9uaWNvGAIgASgJSAASEgoIdG9rZW5faWQY",
                "AyABKAlIAEIPCg1pZGVudGlmaWNhZG9yIk4KIEFwcm9iYXJSZWNoYXphZG9D",
                "ZW50cmFsZXNSZXF1ZXN0EhQKDHByb3NwZWN0b19pZBgBIAEoCRIUCgx1c3Vh",
                "cmlvX3RhZmkYAiABKAkiNAocT2J0ZW5lclVybFNlc2lvbkRpZGl0UmVxdWVz",
                "dBIUCgxwcm9zcGVjdG9faWQYASABKAlCEKoCDVRhZmkuUGVyc29uYXNiBnBy",
                "b3RvMw=="
            };

            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(
                Convert.FromBase64String(string.Concat(descriptorData)),
                new Google.Protobuf.Reflection.FileDescriptor[] { },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ProspectoRequest), global::Valvidor.Personas.ProspectoRequest.Parser, new[]{ "Id" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.NuevaProspectoRequest), global::Valvidor.Personas.NuevaProspectoRequest.Parser, new[]{ "Id" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerProspectoRequest), global::Valvidor.Personas.ObtenerProspectoRequest.Parser, new[]{ "ProspectoId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCorreoElectronicoProspectoRequest), global::Valvidor.Personas.ActualizarCorreoElectronicoProspectoRequest.Parser, new[]{ "ProspectoId", "CorreoElectronico", "TokenId", "PinId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarDatosComplementariosRequest), global::Valvidor.Personas.ActualizarDatosComplementariosRequest.Parser, new[]{ "ProspectoId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarDireccionProspectoRequest), global::Valvidor.Personas.ActualizarDireccionProspectoRequest.Parser, new[]{ "ProspectoId", "Linea1", "Linea2", "Provincia", "Ciudad", "Pais", "CodigoZip", "Latitud", "Longitud", "DetalleLugar" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AprobarProspectoPendienteValidacionRequest), global::Valvidor.Personas.AprobarProspectoPendienteValidacionRequest.Parser, new[]{ "ProspectoId", "Razon", "UsuarioValvidor" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarPreguntaDeSeguridadRequest), global::Valvidor.Personas.ActualizarPreguntaDeSeguridadRequest.Parser, new[]{ "ProspectoId", "PreguntaSeguridadId", "PreguntaSeguridad", "Respuesta" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AutorizaCentralesDeRiesgoRequest), global::Valvidor.Personas.AutorizaCentralesDeRiesgoRequest.Parser, new[]{ "ProspectoId", "Autorizo" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AutorizarTratamientoDatosRequest), global::Valvidor.Personas.AutorizarTratamientoDatosRequest.Parser, new[]{ "ProspectoId", "Autorizo" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.BuscarProspectoPorNumeroCelularRequest), global::Valvidor.Personas.BuscarProspectoPorNumeroCelularRequest.Parser, new[]{ "NumeroCelular" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ConsultarEstadoRiesgoRequest), global::Valvidor.Personas.ConsultarEstadoRiesgoRequest.Parser, new[]{ "ProspectoId", "SesionId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.CrearProspectoCentralesAutorizadosRequest), global::Valvidor.Personas.CrearProspectoCentralesAutorizadosRequest.Parser, new[]{ "NumeroCelular", "Identificacion", "TipoIdentificacion" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.EstadoDocumentosRequest), global::Valvidor.Personas.EstadoDocumentosRequest.Parser, new[]{ "ProspectoId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ReiniciarProspectoRequest), global::Valvidor.Personas.ReiniciarProspectoRequest.Parser, new[]{ "NumeroCelular", "UsuarioValvidor" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.SeleccionarResultadoIdentificacionRequest), global::Valvidor.Personas.SeleccionarResultadoIdentificacionRequest.Parser, new[]{ "ProspectoId", "Identificacion" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerParametrosAnalisisRequest), global::Valvidor.Personas.ObtenerParametrosAnalisisRequest.Parser, new[]{ "ProspectoId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarResultadoAnalisisDocumentosRequest), global::Valvidor.Personas.ActualizarResultadoAnalisisDocumentosRequest.Parser, new[]{ "ProspectoId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.NuevoProspectoReferidoRequest), global::Valvidor.Personas.NuevoProspectoReferidoRequest.Parser, new[]{ "ComercioId", "VendedorId", "NombreVendedor", "NumeroCelular", "Pais", "NombreComercio" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarNumeroCelularProspectoDuplicadoRequest), global::Valvidor.Personas.ActualizarNumeroCelularProspectoDuplicadoRequest.Parser, new[]{ "ProspectoId" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarNumeroCelularProspectoRequest), global::Valvidor.Personas.ActualizarNumeroCelularProspectoRequest.Parser, new[]{ "ProspectoId", "NumeroCelular" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarFotoProspectoRequest), global::Valvidor.Personas.ActualizarFotoProspectoRequest.Parser, new[]{ "ProspectoId", "UrlFotoWhatsapp" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ActualizarCumplimientosRequest), global::Valvidor.Personas.ActualizarCumplimientosRequest.Parser, new[]{ "ProspectoId", "EstadoCivil", "SituacionLaboral", "IngresosMensuales", "ProfesionOcupacion", "NombreReferencia1", "NumeroTelefonico1", "ParentescoReferencia1", "NombreReferencia2", "NumeroTelefonico2", "ParentescoReferencia2" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.EnviarOtpValidacionCorreoRequest), global::Valvidor.Personas.EnviarOtpValidacionCorreoRequest.Parser, new[]{ "ProspectoId", "CorreoElectronico", "TokenId" }, new[]{ "Identificador" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.AprobarRechazadoCentralesRequest), global::Valvidor.Personas.AprobarRechazadoCentralesRequest.Parser, new[]{ "ProspectoId", "UsuarioValvidor" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Valvidor.Personas.ObtenerUrlSesionDiditRequest), global::Valvidor.Personas.ObtenerUrlSesionDiditRequest.Parser, new[]{ "ProspectoId" }, null, null, null, null)
                }));
        }
    }
}
#region Messages
namespace Valvidor.Personas
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class ProspectoRequest : IMessage<ProspectoRequest>, IMessage, IEquatable<ProspectoRequest>, IDeepCloneable<ProspectoRequest>, IBufferMessage
    {
        [GeneratedCode("protoc", null)]
        public static MessageParser<ProspectoRequest> Parser => _parser;

        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
            => global::Valvidor.Personas.ProspectoRequestReflection.Descriptor.MessageTypes[0];

        [GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor => Descriptor;

        private UnknownFieldSet _unknownFields;

        [GeneratedCode("protoc", null)]
        public ProspectoRequest()
        {
            id_ = "";
        }

        [GeneratedCode("protoc", null)]
        public ProspectoRequest(ProspectoRequest other) : this()
        {
            id_ = other.id_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [GeneratedCode("protoc", null)]
        public ProspectoRequest Clone() => new ProspectoRequest(this);

        public const int IdFieldNumber = 1;
        private string id_;
        [GeneratedCode("protoc", null)]
        public string Id
        {
            get => id_;
            set => id_ = ProtoPreconditions.CheckNotNull(value, nameof(value));
        }

        [GeneratedCode("protoc", null)]
        public override bool Equals(object other) => Equals(other as ProspectoRequest);

        [GeneratedCode("protoc", null)]
        public bool Equals(ProspectoRequest other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (Id != other.Id) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [GeneratedCode("protoc", null)]
        public override string ToString() => JsonFormatter.ToDiagnosticString(this);

        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (Id.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Id);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Id.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(Id);
            }
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [GeneratedCode("protoc", null)]
        public void MergeFrom(ProspectoRequest other)
        {
            if (other == null) return;
            if (other.Id.Length != 0) Id = other.Id;
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4) return;
                switch (tag)
                {
                    case 10:
                        Id = input.ReadString();
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }

        private static readonly MessageParser<ProspectoRequest> _parser = new(() => new ProspectoRequest());
    }
}
#endregion
