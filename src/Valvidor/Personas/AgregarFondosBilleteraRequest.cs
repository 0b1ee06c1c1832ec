/*
 * Holds a request to add funds to a wallet as a protobuf message with thirteen string fields and
 * one double amount, numbered 1 to 14, and converts it to and from the protobuf wire format.
 * Values come in through the property setters, which reject null, or through parsing, where
 * InternalMergeFrom reads each tag and passes the value to the matching setter. Output goes from
 * WriteTo into InternalWriteTo, and CalculateSize must agree byte for byte with what
 * InternalWriteTo writes. A field holding its default, an empty string or zero, is skipped when
 * writing, hashing and merging from another message, so it cannot be told apart from an unset one.
 * Unrecognised fields read from input are kept in _unknownFields and written back out, so data
 * passes through this type without loss.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Personas {
#region Messages
/// <summary>Request para agregar fondos a la billetera</summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class AgregarFondosBilleteraRequest : pb::IMessage<AgregarFondosBilleteraRequest>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory builds a new empty instance for each parse, so parsed messages do
  /// not share state.
  /// </summary>
  private static readonly pb::MessageParser<AgregarFondosBilleteraRequest> _parser = new pb::MessageParser<AgregarFondosBilleteraRequest>(() => new AgregarFondosBilleteraRequest());
  /// <summary>
  /// Holds input fields whose tag matches no case in InternalMergeFrom. It stays null until one is
  /// seen, which is why each use checks for null or goes through UnknownFieldSet helpers.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AgregarFondosBilleteraRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks this message from the file descriptor's message list, so it must stay in step
    // with the message order in BilleteraRequestReflection. ConsultarTransaccionesBilleteraRequest
    // reads index 2 of the same list.
    get { return global::Valvidor.Personas.BilleteraRequestReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgregarFondosBilleteraRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgregarFondosBilleteraRequest(AgregarFondosBilleteraRequest other) : this() {
    // Copies the fields directly and skips the setters' null checks, because the source's values
    // already passed them. Strings are immutable, so sharing the references keeps the two messages
    // independent.
    tipo_ = other.tipo_;
    tarjetaId_ = other.tarjetaId_;
    codigoProceso_ = other.codigoProceso_;
    importeTransaccion_ = other.importeTransaccion_;
    fechaHoraTransaccion_ = other.fechaHoraTransaccion_;
    numeroIdentificativoTransaccion_ = other.numeroIdentificativoTransaccion_;
    codigoActividadEstablecimiento_ = other.codigoActividadEstablecimiento_;
    codigoPaisAdquirente_ = other.codigoPaisAdquirente_;
    numeroAutorizacion_ = other.numeroAutorizacion_;
    terminalId_ = other.terminalId_;
    comercio_ = other.comercio_;
    identificadorComercio_ = other.identificadorComercio_;
    descripcion_ = other.descripcion_;
    origen_ = other.origen_;
    // Unknown fields are cloned rather than shared, so later merges into the copy leave the source
    // unchanged.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgregarFondosBilleteraRequest Clone() {
    return new AgregarFondosBilleteraRequest(this);
  }

  /// <summary>Field number for the "tipo" field.</summary>
  public const int TipoFieldNumber = 1;
  /// <summary>
  /// Like every string field here it starts as an empty string rather than null, which lets the
  /// Length != 0 tests below run without null checks.
  /// </summary>
  private string tipo_ = "";
  /// <summary>
  /// Tipo de operación
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Tipo {
    get { return tipo_; }
    set {
      // Assigning null throws ArgumentNullException. An empty string is allowed and is treated as
      // unset when serialising.
      tipo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "tarjetaId" field.</summary>
  public const int TarjetaIdFieldNumber = 2;
  private string tarjetaId_ = "";
  /// <summary>
  /// ID de la tarjeta/persona
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TarjetaId {
    get { return tarjetaId_; }
    set {
      tarjetaId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "codigoProceso" field.</summary>
  public const int CodigoProcesoFieldNumber = 3;
  private string codigoProceso_ = "";
  /// <summary>
  /// Código de proceso de negocio
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CodigoProceso {
    get { return codigoProceso_; }
    set {
      codigoProceso_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "importeTransaccion" field.</summary>
  public const int ImporteTransaccionFieldNumber = 4;
  /// <summary>
  /// Defaults to 0. Both 0 and negative zero compare equal to 0D, so either one counts as unset and
  /// is not written, hashed or merged.
  /// </summary>
  private double importeTransaccion_;
  /// <summary>
  /// Monto de la transacción
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ImporteTransaccion {
    get { return importeTransaccion_; }
    set {
      importeTransaccion_ = value;
    }
  }

  /// <summary>Field number for the "fechaHoraTransaccion" field.</summary>
  public const int FechaHoraTransaccionFieldNumber = 5;
  private string fechaHoraTransaccion_ = "";
  /// <summary>
  /// Fecha y hora de la transacción
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string FechaHoraTransaccion {
    get { return fechaHoraTransaccion_; }
    set {
      fechaHoraTransaccion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "numeroIdentificativoTransaccion" field.</summary>
  public const int NumeroIdentificativoTransaccionFieldNumber = 6;
  private string numeroIdentificativoTransaccion_ = "";
  /// <summary>
  /// Número identificativo de la transacción
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string NumeroIdentificativoTransaccion {
    get { return numeroIdentificativoTransaccion_; }
    set {
      numeroIdentificativoTransaccion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "codigoActividadEstablecimiento" field.</summary>
  public const int CodigoActividadEstablecimientoFieldNumber = 7;
  private string codigoActividadEstablecimiento_ = "";
  /// <summary>
  /// Código de actividad del establecimiento
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CodigoActividadEstablecimiento {
    get { return codigoActividadEstablecimiento_; }
    set {
      codigoActividadEstablecimiento_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "codigoPaisAdquirente" field.</summary>
  public const int CodigoPaisAdquirenteFieldNumber = 8;
  private string codigoPaisAdquirente_ = "";
  /// <summary>
  /// Código del país adquirente
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CodigoPaisAdquirente {
    get { return codigoPaisAdquirente_; }
    set {
      codigoPaisAdquirente_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "numeroAutorizacion" field.</summary>
  public const int NumeroAutorizacionFieldNumber = 9;
  private string numeroAutorizacion_ = "";
  /// <summary>
  /// Número de autorización
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string NumeroAutorizacion {
    get { return numeroAutorizacion_; }
    set {
      numeroAutorizacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "terminalId" field.</summary>
  public const int TerminalIdFieldNumber = 10;
  private string terminalId_ = "";
  /// <summary>
  /// ID de la terminal
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TerminalId {
    get { return terminalId_; }
    set {
      terminalId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "comercio" field.</summary>
  public const int ComercioFieldNumber = 11;
  private string comercio_ = "";
  /// <summary>
  /// Nombre del comercio
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Comercio {
    get { return comercio_; }
    set {
      comercio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "identificadorComercio" field.</summary>
  public const int IdentificadorComercioFieldNumber = 12;
  private string identificadorComercio_ = "";
  /// <summary>
  /// Identificador del comercio
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string IdentificadorComercio {
    get { return identificadorComercio_; }
    set {
      identificadorComercio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "descripcion" field.</summary>
  public const int DescripcionFieldNumber = 13;
  private string descripcion_ = "";
  /// <summary>
  /// Descripción de la transacción
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Descripcion {
    get { return descripcion_; }
    set {
      descripcion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "origen" field.</summary>
  public const int OrigenFieldNumber = 14;
  private string origen_ = "";
  /// <summary>
  /// Origen de la transacción
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Origen {
    get { return origen_; }
    set {
      origen_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The 'as' cast turns an object of any other type into null, which the typed overload reports
    // as not equal.
    return Equals(other as AgregarFondosBilleteraRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AgregarFondosBilleteraRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Tipo != other.Tipo) return false;
    if (TarjetaId != other.TarjetaId) return false;
    if (CodigoProceso != other.CodigoProceso) return false;
    // Compares the amount by bit pattern, so two NaN values with the same bits are equal while 0.0
    // and -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ImporteTransaccion, other.ImporteTransaccion)) return false;
    if (FechaHoraTransaccion != other.FechaHoraTransaccion) return false;
    if (NumeroIdentificativoTransaccion != other.NumeroIdentificativoTransaccion) return false;
    if (CodigoActividadEstablecimiento != other.CodigoActividadEstablecimiento) return false;
    if (CodigoPaisAdquirente != other.CodigoPaisAdquirente) return false;
    if (NumeroAutorizacion != other.NumeroAutorizacion) return false;
    if (TerminalId != other.TerminalId) return false;
    if (Comercio != other.Comercio) return false;
    if (IdentificadorComercio != other.IdentificadorComercio) return false;
    if (Descripcion != other.Descripcion) return false;
    if (Origen != other.Origen) return false;
    // Unknown fields take part in equality, so two messages with the same known fields but
    // different unrecognised data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults keeps the hash
    // consistent with Equals, because equal messages have the same non-default fields.
    int hash = 1;
    if (Tipo.Length != 0) hash ^= Tipo.GetHashCode();
    if (TarjetaId.Length != 0) hash ^= TarjetaId.GetHashCode();
    if (CodigoProceso.Length != 0) hash ^= CodigoProceso.GetHashCode();
    if (ImporteTransaccion != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ImporteTransaccion);
    if (FechaHoraTransaccion.Length != 0) hash ^= FechaHoraTransaccion.GetHashCode();
    if (NumeroIdentificativoTransaccion.Length != 0) hash ^= NumeroIdentificativoTransaccion.GetHashCode();
    if (CodigoActividadEstablecimiento.Length != 0) hash ^= CodigoActividadEstablecimiento.GetHashCode();
    if (CodigoPaisAdquirente.Length != 0) hash ^= CodigoPaisAdquirente.GetHashCode();
    if (NumeroAutorizacion.Length != 0) hash ^= NumeroAutorizacion.GetHashCode();
    if (TerminalId.Length != 0) hash ^= TerminalId.GetHashCode();
    if (Comercio.Length != 0) hash ^= Comercio.GetHashCode();
    if (IdentificadorComercio.Length != 0) hash ^= IdentificadorComercio.GetHashCode();
    if (Descripcion.Length != 0) hash ^= Descripcion.GetHashCode();
    if (Origen.Length != 0) hash ^= Origen.GetHashCode();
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
    // WriteRawMessage calls back into InternalWriteTo below through IBufferMessage.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag byte is the field number shifted left three bits plus the wire type. Tipo is field
    // 1 with wire type 2 (length-delimited), so (1 << 3) | 2 = 10. Fields are written in ascending
    // field-number order, and only when they are not default.
    if (Tipo.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Tipo);
    }
    if (TarjetaId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(TarjetaId);
    }
    if (CodigoProceso.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(CodigoProceso);
    }
    if (ImporteTransaccion != 0D) {
      // Field 4 with wire type 1 (fixed 64-bit) gives (4 << 3) | 1 = 33, followed by the eight
      // bytes of the double.
      output.WriteRawTag(33);
      output.WriteDouble(ImporteTransaccion);
    }
    if (FechaHoraTransaccion.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(FechaHoraTransaccion);
    }
    if (NumeroIdentificativoTransaccion.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(NumeroIdentificativoTransaccion);
    }
    if (CodigoActividadEstablecimiento.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(CodigoActividadEstablecimiento);
    }
    if (CodigoPaisAdquirente.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(CodigoPaisAdquirente);
    }
    if (NumeroAutorizacion.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(NumeroAutorizacion);
    }
    if (TerminalId.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(TerminalId);
    }
    if (Comercio.Length != 0) {
      output.WriteRawTag(90);
      output.WriteString(Comercio);
    }
    if (IdentificadorComercio.Length != 0) {
      output.WriteRawTag(98);
      output.WriteString(IdentificadorComercio);
    }
    if (Descripcion.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(Descripcion);
    }
    if (Origen.Length != 0) {
      // Field 14 gives (14 << 3) | 2 = 114, which is below 128, so every tag in this message fits
      // in a single byte.
      output.WriteRawTag(114);
      output.WriteString(Origen);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after all known fields, so data this type does not
      // recognise is kept.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must match the bytes InternalWriteTo produces. Each string costs one tag byte plus its
    // length prefix and its UTF-8 bytes, so Tipo = "abc" adds 1 + (1 + 3) = 5.
    int size = 0;
    if (Tipo.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Tipo);
    }
    if (TarjetaId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TarjetaId);
    }
    if (CodigoProceso.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CodigoProceso);
    }
    if (ImporteTransaccion != 0D) {
      // One tag byte plus eight fixed bytes for the double, whatever its value.
      size += 1 + 8;
    }
    if (FechaHoraTransaccion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FechaHoraTransaccion);
    }
    if (NumeroIdentificativoTransaccion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NumeroIdentificativoTransaccion);
    }
    if (CodigoActividadEstablecimiento.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CodigoActividadEstablecimiento);
    }
    if (CodigoPaisAdquirente.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CodigoPaisAdquirente);
    }
    if (NumeroAutorizacion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NumeroAutorizacion);
    }
    if (TerminalId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TerminalId);
    }
    if (Comercio.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Comercio);
    }
    if (IdentificadorComercio.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IdentificadorComercio);
    }
    if (Descripcion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Descripcion);
    }
    if (Origen.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Origen);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AgregarFondosBilleteraRequest other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge cannot clear a field here. An empty string or
    // a zero amount in other leaves the current value as it is.
    if (other.Tipo.Length != 0) {
      Tipo = other.Tipo;
    }
    if (other.TarjetaId.Length != 0) {
      TarjetaId = other.TarjetaId;
    }
    if (other.CodigoProceso.Length != 0) {
      CodigoProceso = other.CodigoProceso;
    }
    if (other.ImporteTransaccion != 0D) {
      ImporteTransaccion = other.ImporteTransaccion;
    }
    if (other.FechaHoraTransaccion.Length != 0) {
      FechaHoraTransaccion = other.FechaHoraTransaccion;
    }
    if (other.NumeroIdentificativoTransaccion.Length != 0) {
      NumeroIdentificativoTransaccion = other.NumeroIdentificativoTransaccion;
    }
    if (other.CodigoActividadEstablecimiento.Length != 0) {
      CodigoActividadEstablecimiento = other.CodigoActividadEstablecimiento;
    }
    if (other.CodigoPaisAdquirente.Length != 0) {
      CodigoPaisAdquirente = other.CodigoPaisAdquirente;
    }
    if (other.NumeroAutorizacion.Length != 0) {
      NumeroAutorizacion = other.NumeroAutorizacion;
    }
    if (other.TerminalId.Length != 0) {
      TerminalId = other.TerminalId;
    }
    if (other.Comercio.Length != 0) {
      Comercio = other.Comercio;
    }
    if (other.IdentificadorComercio.Length != 0) {
      IdentificadorComercio = other.IdentificadorComercio;
    }
    if (other.Descripcion.Length != 0) {
      Descripcion = other.Descripcion;
    }
    if (other.Origen.Length != 0) {
      Origen = other.Origen;
    }
    // Unknown fields from other are combined with this message's set. The result is assigned back
    // because the current set may have been null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage hands the parsing to InternalMergeFrom below.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. Fields are taken in whatever
    // order they arrive, and a repeated tag overwrites the earlier value.
    while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, and reading this message stops at that point.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below is kept in _unknownFields instead of being dropped. This
            // includes a known field number sent with a different wire type, such as field 1 as a
            // varint, tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The value goes through the setter. A zero-length value arrives as an empty string
            // and so counts as unset.
            Tipo = input.ReadString();
            break;
          }
          case 18: {
            TarjetaId = input.ReadString();
            break;
          }
          case 26: {
            CodigoProceso = input.ReadString();
            break;
          }
          case 33: {
            // Tag 33 means field 4 as fixed 64-bit, and ReadDouble consumes exactly eight bytes.
            ImporteTransaccion = input.ReadDouble();
            break;
          }
          case 42: {
            FechaHoraTransaccion = input.ReadString();
            break;
          }
          case 50: {
            NumeroIdentificativoTransaccion = input.ReadString();
            break;
          }
          case 58: {
            CodigoActividadEstablecimiento = input.ReadString();
            break;
          }
          case 66: {
            CodigoPaisAdquirente = input.ReadString();
            break;
          }
          case 74: {
            NumeroAutorizacion = input.ReadString();
            break;
          }
          case 82: {
            TerminalId = input.ReadString();
            break;
          }
          case 90: {
            Comercio = input.ReadString();
            break;
          }
          case 98: {
            IdentificadorComercio = input.ReadString();
            break;
          }
          case 106: {
            Descripcion = input.ReadString();
            break;
          }
          case 114: {
            Origen = input.ReadString();
            break;
          }
      }
    }
  }
}

#endregion
}
