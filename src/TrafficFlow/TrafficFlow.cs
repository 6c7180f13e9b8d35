#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrafficFlow {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MetaInformation : pb::IMessage<MetaInformation>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory gives every parse a fresh instance, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<MetaInformation> _parser = new pb::MessageParser<MetaInformation>(() => new MetaInformation());
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MetaInformation> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The index is this message's position among the message types in the file descriptor. If the
    // types there are reordered, this index must change with them, or reflection and JSON output
    // will describe the wrong message.
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MetaInformation() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MetaInformation(MetaInformation other) : this() {
    // Presence bits are copied along with the values, so the clone writes and compares the same
    // set of fields as the source.
    _hasBits0 = other._hasBits0;
    createTimeUTCSeconds_ = other.createTimeUTCSeconds_;
    // The submessage is cloned rather than shared, so edits to the copy never reach the source. A
    // null stays null and keeps the field absent.
    SupplierAndClientInfo = other.supplierAndClientInfo_ != null ? other.SupplierAndClientInfo.Clone() : null;
    formatVersion_ = other.formatVersion_;
    mapVersion_ = other.mapVersion_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MetaInformation Clone() {
    return new MetaInformation(this);
  }

  /// <summary>Field number for the "createTimeUTCSeconds" field.</summary>
  public const int CreateTimeUTCSecondsFieldNumber = 1;
  private readonly static uint CreateTimeUTCSecondsDefaultValue = 0;

  private uint createTimeUTCSeconds_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint CreateTimeUTCSeconds {
    // Presence lives in bit 1 of _hasBits0, not in the value. An explicit 0 is therefore still
    // written and reported by HasCreateTimeUTCSeconds, while an unset field reads as the default.
    get { if ((_hasBits0 & 1) != 0) { return createTimeUTCSeconds_; } else { return CreateTimeUTCSecondsDefaultValue; } }
    set {
      _hasBits0 |= 1;
      createTimeUTCSeconds_ = value;
    }
  }
  /// <summary>Gets whether the "createTimeUTCSeconds" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasCreateTimeUTCSeconds {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "createTimeUTCSeconds" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearCreateTimeUTCSeconds() {
    // Only the presence bit is dropped. The stored value stays, but the getter hides it and the
    // writer skips it until a new value is set.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "supplierAndClientInfo" field.</summary>
  public const int SupplierAndClientInfoFieldNumber = 2;
  private global::TrafficFlow.SupplierAndClientInfo supplierAndClientInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::TrafficFlow.SupplierAndClientInfo SupplierAndClientInfo {
    get { return supplierAndClientInfo_; }
    set {
      supplierAndClientInfo_ = value;
    }
  }

  /// <summary>Field number for the "formatVersion" field.</summary>
  public const int FormatVersionFieldNumber = 3;
  private readonly static int FormatVersionDefaultValue = 0;

  private int formatVersion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int FormatVersion {
    // FormatVersion uses bit 2. Each optional scalar needs its own bit; sharing bit 1 would make
    // FormatVersion appear set whenever CreateTimeUTCSeconds is.
    get { if ((_hasBits0 & 2) != 0) { return formatVersion_; } else { return FormatVersionDefaultValue; } }
    set {
      _hasBits0 |= 2;
      formatVersion_ = value;
    }
  }
  /// <summary>Gets whether the "formatVersion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasFormatVersion {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "formatVersion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearFormatVersion() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "mapVersion" field.</summary>
  public const int MapVersionFieldNumber = 4;
  private static readonly pb::FieldCodec<string> _repeated_mapVersion_codec
      = pb::FieldCodec.ForString(34);
  private readonly pbc::RepeatedField<string> mapVersion_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> MapVersion {
    get { return mapVersion_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as MetaInformation);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(MetaInformation other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Values are compared through the getters, so an unset field equals one explicitly set to the
    // default.
    if (CreateTimeUTCSeconds != other.CreateTimeUTCSeconds) return false;
    if (!object.Equals(SupplierAndClientInfo, other.SupplierAndClientInfo)) return false;
    if (FormatVersion != other.FormatVersion) return false;
    // Repeated fields compare element by element in order, so the same versions in a different
    // order are not equal.
    if(!mapVersion_.Equals(other.mapVersion_)) return false;
    // Unknown fields kept from parsing take part in equality, so two messages with equal known
    // fields can still differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (HasCreateTimeUTCSeconds) hash ^= CreateTimeUTCSeconds.GetHashCode();
    if (supplierAndClientInfo_ != null) hash ^= SupplierAndClientInfo.GetHashCode();
    if (HasFormatVersion) hash ^= FormatVersion.GetHashCode();
    hash ^= mapVersion_.GetHashCode();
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
    // Fields are written in field-number order with unknown fields last. Re-serializing a parsed
    // message therefore keeps data this type does not recognize.
    if (HasCreateTimeUTCSeconds) {
      // 8 = (1 << 3) | 0, field 1 as a varint.
      output.WriteRawTag(8);
      output.WriteUInt32(CreateTimeUTCSeconds);
    }
    if (supplierAndClientInfo_ != null) {
      // 18 = (2 << 3) | 2, field 2 length-delimited. WriteMessage adds the length prefix itself.
      output.WriteRawTag(18);
      output.WriteMessage(SupplierAndClientInfo);
    }
    if (HasFormatVersion) {
      output.WriteRawTag(24);
      output.WriteInt32(FormatVersion);
    }
    mapVersion_.WriteTo(ref output, _repeated_mapVersion_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasCreateTimeUTCSeconds) {
      // The 1 is the tag byte, since tags for fields 1 to 15 fit in one byte. For example, 300
      // needs 2 varint bytes, so the field costs 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CreateTimeUTCSeconds);
    }
    if (supplierAndClientInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupplierAndClientInfo);
    }
    if (HasFormatVersion) {
      // Negative int32 values are sign-extended to 10-byte varints, so FormatVersion -1 costs 1 +
      // 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FormatVersion);
    }
    // Each entry costs a tag byte, a length prefix and its UTF-8 bytes, so "abc" costs 1 + 1 + 3 =
    // 5.
    size += mapVersion_.CalculateSize(_repeated_mapVersion_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(MetaInformation other) {
    if (other == null) {
      return;
    }
    if (other.HasCreateTimeUTCSeconds) {
      CreateTimeUTCSeconds = other.CreateTimeUTCSeconds;
    }
    if (other.supplierAndClientInfo_ != null) {
      // An empty target is created first, so this message gets its own copy of other's submessage
      // rather than sharing that instance.
      if (supplierAndClientInfo_ == null) {
        SupplierAndClientInfo = new global::TrafficFlow.SupplierAndClientInfo();
      }
      SupplierAndClientInfo.MergeFrom(other.SupplierAndClientInfo);
    }
    if (other.HasFormatVersion) {
      FormatVersion = other.FormatVersion;
    }
    // This appends, so merging the same message twice duplicates every map version.
    mapVersion_.Add(other.mapVersion_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads to the end of the stream. Fields already present are overwritten or extended by the
    // same rules as MergeFrom(other).
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited submessage, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags that match no case are kept rather than dropped, so they survive a later write.
          // This includes a known field number arriving with another wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If field 1 occurs more than once, the last value wins.
          CreateTimeUTCSeconds = input.ReadUInt32();
          break;
        }
        case 18: {
          // A repeated occurrence of field 2 merges into the existing submessage instead of
          // replacing it.
          if (supplierAndClientInfo_ == null) {
            SupplierAndClientInfo = new global::TrafficFlow.SupplierAndClientInfo();
          }
          input.ReadMessage(SupplierAndClientInfo);
          break;
        }
        case 24: {
          FormatVersion = input.ReadInt32();
          break;
        }
        case 34: {
          // Each occurrence adds one string, so entries keep their wire order.
          mapVersion_.AddEntriesFrom(ref input, _repeated_mapVersion_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Holds the client and supplier identifiers. Presence of each string is tracked by a null backing
/// field rather than by bits.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class SupplierAndClientInfo : pb::IMessage<SupplierAndClientInfo>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<SupplierAndClientInfo> _parser = new pb::MessageParser<SupplierAndClientInfo>(() => new SupplierAndClientInfo());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SupplierAndClientInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SupplierAndClientInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SupplierAndClientInfo(SupplierAndClientInfo other) : this() {
    clientID_ = other.clientID_;
    supplierID_ = other.supplierID_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SupplierAndClientInfo Clone() {
    return new SupplierAndClientInfo(this);
  }

  /// <summary>Field number for the "clientID" field.</summary>
  public const int ClientIDFieldNumber = 1;
  private readonly static string ClientIDDefaultValue = "";

  private string clientID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientID {
    // A null backing field means unset. The getter then returns the default value, but HasClientID
    // stays false.
    get { return clientID_ ?? ClientIDDefaultValue; }
    set {
      // Null is rejected with ArgumentNullException. ClearClientID is the way to unset the field.
      clientID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "clientID" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientID {
    get { return clientID_ != null; }
  }
  /// <summary>Clears the value of the "clientID" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientID() {
    clientID_ = null;
  }

  /// <summary>Field number for the "supplierID" field.</summary>
  public const int SupplierIDFieldNumber = 2;
  private readonly static string SupplierIDDefaultValue = "";

  private string supplierID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string SupplierID {
    get { return supplierID_ ?? SupplierIDDefaultValue; }
    set {
      supplierID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "supplierID" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSupplierID {
    get { return supplierID_ != null; }
  }
  /// <summary>Clears the value of the "supplierID" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSupplierID() {
    supplierID_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as SupplierAndClientInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SupplierAndClientInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ClientID != other.ClientID) return false;
    if (SupplierID != other.SupplierID) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (HasClientID) hash ^= ClientID.GetHashCode();
    if (HasSupplierID) hash ^= SupplierID.GetHashCode();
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
    if (HasClientID) {
      // 10 = (1 << 3) | 2, field 1 as a length-delimited string.
      output.WriteRawTag(10);
      output.WriteString(ClientID);
    }
    if (HasSupplierID) {
      output.WriteRawTag(18);
      output.WriteString(SupplierID);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasClientID) {
      // The size counts the length prefix and the UTF-8 bytes, not characters, so non-ASCII text
      // costs more than its character count.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientID);
    }
    if (HasSupplierID) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SupplierID);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SupplierAndClientInfo other) {
    if (other == null) {
      return;
    }
    if (other.HasClientID) {
      // Only IDs present in other overwrite these; an unset ID in other leaves this one unchanged.
      ClientID = other.ClientID;
    }
    if (other.HasSupplierID) {
      SupplierID = other.SupplierID;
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
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          ClientID = input.ReadString();
          break;
        }
        case 18: {
          SupplierID = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// One flow record. Types are qualified with global:: because the class shares the namespace's
/// name, and an unqualified TrafficFlow.Location inside it would resolve against this class.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class TrafficFlow : pb::IMessage<TrafficFlow>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<TrafficFlow> _parser = new pb::MessageParser<TrafficFlow>(() => new TrafficFlow());
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TrafficFlow> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlow() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlow(TrafficFlow other) : this() {
    // The closure flag's presence bit travels with the copy, as in MetaInformation.
    _hasBits0 = other._hasBits0;
    Location = other.location_ != null ? other.Location.Clone() : null;
    // Cloning the list also clones each Speed, so the copy holds no shared elements.
    speed_ = other.speed_.Clone();
    roadClosure_ = other.roadClosure_;
    sectionSpeed_ = other.sectionSpeed_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlow Clone() {
    return new TrafficFlow(this);
  }

  /// <summary>Field number for the "location" field.</summary>
  public const int LocationFieldNumber = 1;
  private global::TrafficFlow.Location location_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::TrafficFlow.Location Location {
    get { return location_; }
    set {
      location_ = value;
    }
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 2;
  private static readonly pb::FieldCodec<global::TrafficFlow.Speed> _repeated_speed_codec
      = pb::FieldCodec.ForMessage(18, global::TrafficFlow.Speed.Parser);
  private readonly pbc::RepeatedField<global::TrafficFlow.Speed> speed_ = new pbc::RepeatedField<global::TrafficFlow.Speed>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.Speed> Speed {
    get { return speed_; }
  }

  /// <summary>Field number for the "roadClosure" field.</summary>
  public const int RoadClosureFieldNumber = 3;
  private readonly static bool RoadClosureDefaultValue = false;

  private bool roadClosure_;
  /// <summary>
  /// Road closed
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool RoadClosure {
    // Bit 1 of this class's own _hasBits0. An unset flag reads false and is left off the wire,
    // while an explicit false is written.
    get { if ((_hasBits0 & 1) != 0) { return roadClosure_; } else { return RoadClosureDefaultValue; } }
    set {
      _hasBits0 |= 1;
      roadClosure_ = value;
    }
  }
  /// <summary>Gets whether the "roadClosure" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasRoadClosure {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "roadClosure" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearRoadClosure() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "sectionSpeed" field.</summary>
  public const int SectionSpeedFieldNumber = 4;
  private static readonly pb::FieldCodec<global::TrafficFlow.SectionSpeed> _repeated_sectionSpeed_codec
      = pb::FieldCodec.ForMessage(34, global::TrafficFlow.SectionSpeed.Parser);
  private readonly pbc::RepeatedField<global::TrafficFlow.SectionSpeed> sectionSpeed_ = new pbc::RepeatedField<global::TrafficFlow.SectionSpeed>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.SectionSpeed> SectionSpeed {
    get { return sectionSpeed_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TrafficFlow);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TrafficFlow other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Location, other.Location)) return false;
    if(!speed_.Equals(other.speed_)) return false;
    if (RoadClosure != other.RoadClosure) return false;
    if(!sectionSpeed_.Equals(other.sectionSpeed_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (location_ != null) hash ^= Location.GetHashCode();
    hash ^= speed_.GetHashCode();
    // The flag is hashed only when present. Since false hashes to 0, unset and explicit false hash
    // alike, matching Equals.
    if (HasRoadClosure) hash ^= RoadClosure.GetHashCode();
    hash ^= sectionSpeed_.GetHashCode();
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
    if (location_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Location);
    }
    // Speeds are written after the location and before the closure flag, keeping field-number
    // order.
    speed_.WriteTo(ref output, _repeated_speed_codec);
    if (HasRoadClosure) {
      output.WriteRawTag(24);
      output.WriteBool(RoadClosure);
    }
    sectionSpeed_.WriteTo(ref output, _repeated_sectionSpeed_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (location_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
    }
    size += speed_.CalculateSize(_repeated_speed_codec);
    if (HasRoadClosure) {
      // One tag byte plus one value byte, since a bool is always a single-byte varint.
      size += 1 + 1;
    }
    size += sectionSpeed_.CalculateSize(_repeated_sectionSpeed_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TrafficFlow other) {
    if (other == null) {
      return;
    }
    if (other.location_ != null) {
      if (location_ == null) {
        Location = new global::TrafficFlow.Location();
      }
      Location.MergeFrom(other.Location);
    }
    // Speeds are appended; merging never matches or replaces existing entries.
    speed_.Add(other.speed_);
    if (other.HasRoadClosure) {
      RoadClosure = other.RoadClosure;
    }
    // Section speeds also append, so merging the same record twice duplicates them.
    sectionSpeed_.Add(other.sectionSpeed_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated location field merges into the existing location rather than replacing it.
          if (location_ == null) {
            Location = new global::TrafficFlow.Location();
          }
          input.ReadMessage(Location);
          break;
        }
        case 18: {
          // Each tag 18 parses one Speed and appends it.
          speed_.AddEntriesFrom(ref input, _repeated_speed_codec);
          break;
        }
        case 24: {
          RoadClosure = input.ReadBool();
          break;
        }
        case 34: {
          sectionSpeed_.AddEntriesFrom(ref input, _repeated_sectionSpeed_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
