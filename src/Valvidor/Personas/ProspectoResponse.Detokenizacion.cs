namespace Valvidor.Personas;

[System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
public sealed class ObtenerParemetrosAnalisisResponse :
    Google.Protobuf.IMessage<ObtenerParemetrosAnalisisResponse>,
    Google.Protobuf.IMessage,
    System.IEquatable<ObtenerParemetrosAnalisisResponse>,
    Google.Protobuf.IDeepCloneable<ObtenerParemetrosAnalisisResponse>,
    Google.Protobuf.IBufferMessage
{
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.MessageParser<ObtenerParemetrosAnalisisResponse> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Valvidor.Personas.ProspectoResponseReflection.Descriptor.MessageTypes[20]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ObtenerParemetrosAnalisisResponse() {
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ObtenerParemetrosAnalisisResponse(ObtenerParemetrosAnalisisResponse other) : this() {
      prospectoId_ = other.prospectoId_;
      estadoProspecto_ = other.estadoProspecto_;
      merchantId_ = other.merchantId_;
      flowId_ = other.flowId_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ObtenerParemetrosAnalisisResponse Clone() {
      return new ObtenerParemetrosAnalisisResponse(this);
    }

    /// <summary>Field number for the "prospecto_id" field.</summary>
    public const int ProspectoIdFieldNumber = 1;
    private string prospectoId_ = "";

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProspectoId {
      get { return prospectoId_; }
      set {
        prospectoId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "estado_prospecto" field.</summary>
    public const int EstadoProspectoFieldNumber = 2;
    private string estadoProspecto_ = "";

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EstadoProspecto {
      get { return estadoProspecto_; }
      set {
        estadoProspecto_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "merchant_id" field.</summary>
    public const int MerchantIdFieldNumber = 3;
    private string merchantId_ = "";

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MerchantId {
      get { return merchantId_; }
      set {
        merchantId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flow_id" field.</summary>
    public const int FlowIdFieldNumber = 4;
    private string flowId_ = "";

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FlowId {
      get { return flowId_; }
      set {
        flowId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ObtenerParemetrosAnalisisResponse);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ObtenerParemetrosAnalisisResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProspectoId != other.ProspectoId) return false;
      if (EstadoProspecto != other.EstadoProspecto) return false;
      if (MerchantId != other.MerchantId) return false;
      if (FlowId != other.FlowId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ProspectoId.Length != 0) hash ^= ProspectoId.GetHashCode();
      if (EstadoProspecto.Length != 0) hash ^= EstadoProspecto.GetHashCode();
      if (MerchantId.Length != 0) hash ^= MerchantId.GetHashCode();
      if (FlowId.Length != 0) hash ^= FlowId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      if (ProspectoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProspectoId);
      }
      if (EstadoProspecto.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(EstadoProspecto);
      }
      if (MerchantId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MerchantId);
      }
      if (FlowId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FlowId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ProspectoId.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ProspectoId);
      }
      if (EstadoProspecto.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(EstadoProspecto);
      }
      if (MerchantId.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(MerchantId);
      }
      if (FlowId.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(FlowId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ObtenerParemetrosAnalisisResponse other) {
      if (other == null) {
        return;
      }
      if (other.ProspectoId.Length != 0) {
        ProspectoId = other.ProspectoId;
      }
      if (other.EstadoProspecto.Length != 0) {
        EstadoProspecto = other.EstadoProspecto;
      }
      if (other.MerchantId.Length != 0) {
        MerchantId = other.MerchantId;
      }
      if (other.FlowId.Length != 0) {
        FlowId = other.FlowId;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ProspectoId = input.ReadString();
            break;
          }
          case 18: {
            EstadoProspecto = input.ReadString();
            break;
          }
          case 26: {
            MerchantId = input.ReadString();
            break;
          }
          case 34: {
            FlowId = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly Google.Protobuf.MessageParser<ObtenerParemetrosAnalisisResponse> _parser = new Google.Protobuf.MessageParser<ObtenerParemetrosAnalisisResponse>(() => new ObtenerParemetrosAnalisisResponse());
}
