/*
 * Holds a query for a person's wallet transactions as a protobuf message with two string fields, a
 * person id (field 1) and a start date (field 2), and converts it to and from the wire format.
 * Parsing runs from MergeFrom into InternalMergeFrom, and writing runs from WriteTo into
 * InternalWriteTo; CalculateSize must predict exactly the bytes written. Empty strings count as
 * unset and are skipped in writing, sizing, hashing and merging, and unrecognised input fields are
 * kept in _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Personas {
#region Messages
/// <summary>Request para consultar transacciones de billetera</summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ConsultarTransaccionesBilleteraRequest : pb::IMessage<ConsultarTransaccionesBilleteraRequest>, pb::IBufferMessage {
  private static readonly pb::MessageParser<ConsultarTransaccionesBilleteraRequest> _parser = new pb::MessageParser<ConsultarTransaccionesBilleteraRequest>(() => new ConsultarTransaccionesBilleteraRequest());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ConsultarTransaccionesBilleteraRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 of the same descriptor list that AgregarFondosBilleteraRequest reads at index 1. The
    // position must match the message order in BilleteraRequestReflection.
    get { return global::Valvidor.Personas.BilleteraRequestReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConsultarTransaccionesBilleteraRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConsultarTransaccionesBilleteraRequest(ConsultarTransaccionesBilleteraRequest other) : this() {
    personaId_ = other.personaId_;
    fechaDesde_ = other.fechaDesde_;
    // Unknown fields are cloned so that the copy and the source can be merged into separately.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConsultarTransaccionesBilleteraRequest Clone() {
    return new ConsultarTransaccionesBilleteraRequest(this);
  }

  /// <summary>Field number for the "personaId" field.</summary>
  public const int PersonaIdFieldNumber = 1;
  private string personaId_ = "";
  /// <summary>
  /// ID de la persona
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PersonaId {
    get { return personaId_; }
    set {
      // Null throws ArgumentNullException, and the empty string is the unset value.
      personaId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "fechaDesde" field.</summary>
  public const int FechaDesdeFieldNumber = 2;
  /// <summary>
  /// Stored as a plain string. The code here does not parse or check its date format.
  /// </summary>
  private string fechaDesde_ = "";
  /// <summary>
  /// Fecha desde para la consulta
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string FechaDesde {
    get { return fechaDesde_; }
    set {
      fechaDesde_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ConsultarTransaccionesBilleteraRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ConsultarTransaccionesBilleteraRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PersonaId != other.PersonaId) return false;
    if (FechaDesde != other.FechaDesde) return false;
    // Unrecognised fields also count toward equality, not only the two known ones.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XOR of the non-default fields' hashes, starting at 1. With both fields empty and no unknown
    // fields the hash is 1.
    int hash = 1;
    if (PersonaId.Length != 0) hash ^= PersonaId.GetHashCode();
    if (FechaDesde.Length != 0) hash ^= FechaDesde.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (PersonaId.Length != 0) {
      // Tag 10 is field 1 with wire type 2 (length-delimited). Tag 18 below is field 2 with the
      // same wire type, (2 << 3) | 2.
      output.WriteRawTag(10);
      output.WriteString(PersonaId);
    }
    if (FechaDesde.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(FechaDesde);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Mirrors InternalWriteTo. For example, PersonaId = "42" adds 1 tag byte + 1 length byte + 2
    // bytes = 4.
    int size = 0;
    if (PersonaId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PersonaId);
    }
    if (FechaDesde.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FechaDesde);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ConsultarTransaccionesBilleteraRequest other) {
    if (other == null) {
      return;
    }
    // An empty value in other does not clear the current one; only non-empty strings overwrite.
    if (other.PersonaId.Length != 0) {
      PersonaId = other.PersonaId;
    }
    if (other.FechaDesde.Length != 0) {
      FechaDesde = other.FechaDesde;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Runs until ReadTag returns 0 at the end of input. A later occurrence of the same field
    // replaces the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag, including field 1 or 2 sent with a different wire type, goes to the
            // unknown-field set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            PersonaId = input.ReadString();
            break;
          }
          case 18: {
            FechaDesde = input.ReadString();
            break;
          }
      }
    }
  }
}

#endregion
}
