#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrafficFlow {

/// <summary>Holder for reflection information generated from ProtobufTrafficFlowV8.proto</summary>
public static class ProtobufTrafficFlowV8Reflection {

  #region Descriptor
  /// <summary>File descriptor for ProtobufTrafficFlowV8.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the field filled by the static constructor. C# runs that constructor before the
    // first access, so callers never see it unset unless construction threw.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned exactly once, in the static constructor, and shared by every message class in this
  /// namespace through their Descriptor properties.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before any member of this class is first used. It turns the embedded text into
  /// descriptor bytes and links them to the CLR enum and message types. If anything here throws,
  /// the type initializer fails, and every later Descriptor lookup on any message class rethrows a
  /// TypeInitializationException.
  /// </summary>
  static ProtobufTrafficFlowV8Reflection() {
    // The pieces are joined into one base64 text and decoded as a whole. Altering any piece so the
    // combined text is no longer valid base64 makes Convert.FromBase64String throw FormatException
    // during type initialization.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChtQcm90b2J1ZlRyYWZmaWNGbG93VjgucHJvdG8SC1RyYWZmaWNGbG93IqIC",
          "ChBUcmFmZmljRmxvd0dyb3VwEjUKD21ldGFJbmZvcm1hdGlvbhgBIAEoCzIc",
          "LlRyYWZmaWNGbG93Lk1ldGFJbmZvcm1hdGlvbhItCgt0cmFmZmljRmxvdxgC",
          "IAMoCzIYLlRyYWZmaWNGbG93LlRyYWZmaWNGbG93EkkKGXRyYWZmaWNGbG93",
          "V2l0aFByZWRpY3Rpb24YAyADKAsyJi5UcmFmZmljRmxvdy5UcmFmZmljRmxv",
          "d1dpdGhQcmVkaWN0aW9uEl0KI3RyYWZmaWNGbG93V2l0aFByZWRpY3Rpb25Q",
          "ZXJTZWN0aW9uGAQgAygLMjAuVHJhZmZpY0Zsb3cuVHJhZmZpY0Zsb3dXaXRo",
          "UHJlZGljdGlvblBlclNlY3Rpb24i0gEKD01ldGFJbmZvcm1hdGlvbhIhChRj",
          "cmVhdGVUaW1lVVRDU2Vjb25kcxgBIAEoDUgAiAEBEkEKFXN1cHBsaWVyQW5k",
          "Q2xpZW50SW5mbxgCIAEoCzIiLlRyYWZmaWNGbG93LlN1cHBsaWVyQW5kQ2xp",
          "ZW50SW5mbxIaCg1mb3JtYXRWZXJzaW9uGAMgASgFSAGIAQESEgoKbWFwVmVy",
          "c2lvbhgEIAMoCUIXChVfY3JlYXRlVGltZVVUQ1NlY29uZHNCEAoOX2Zvcm1h",
          "dFZlcnNpb24iYwoVU3VwcGxpZXJBbmRDbGllbnRJbmZvEhUKCGNsaWVudElE",
          "GAEgASgJSACIAQESFwoKc3VwcGxpZXJJRBgCIAEoCUgBiAEBQgsKCV9jbGll",
          "bnRJREINCgtfc3VwcGxpZXJJRCK0AQoLVHJhZmZpY0Zsb3cSJwoIbG9jYXRp",
          "b24YASABKAsyFS5UcmFmZmljRmxvdy5Mb2NhdGlvbhIhCgVzcGVlZBgCIAMo",
          "CzISLlRyYWZmaWNGbG93LlNwZWVkEhgKC3JvYWRDbG9zdXJlGAMgASgISACI",
          "AQESLwoMc2VjdGlvblNwZWVkGAQgAygLMhkuVHJhZmZpY0Zsb3cuU2VjdGlv",
          "blNwZWVkQg4KDF9yb2FkQ2xvc3VyZSIaCghMb2NhdGlvbhIOCgZvcGVubHIY",
          "ASABKAwibgoFU3BlZWQSGAoQYXZlcmFnZVNwZWVkS21waBgBIAEoBRISCgpj",
          "b25maWRlbmNlGAIgASgFEjcKEHRyYWZmaWNDb25kaXRpb24YAyABKA4yHS5U",
          "cmFmZmljRmxvdy5UcmFmZmljQ29uZGl0aW9uIpYBChlUcmFmZmljRmxvd1dp",
          "dGhQcmVkaWN0aW9uEicKCGxvY2F0aW9uGAEgASgLMhUuVHJhZmZpY0Zsb3cu",
          "TG9jYXRpb24SJgoFc3BlZWQYAiADKAsyFy5UcmFmZmljRmxvdy5QcmVkaWN0",
          "aW9uEhgKC3JvYWRDbG9zdXJlGAMgASgISACIAQFCDgoMX3JvYWRDbG9zdXJl",
          "Ii8KClByZWRpY3Rpb24SIQoFc3BlZWQYASADKAsyEi5UcmFmZmljRmxvdy5T",
          "cGVlZCJ9CiNUcmFmZmljRmxvd1dpdGhQcmVkaWN0aW9uUGVyU2VjdGlvbhIn",
          "Cghsb2NhdGlvbhgBIAEoCzIVLlRyYWZmaWNGbG93LkxvY2F0aW9uEi0KC3Nw",
          "ZWVkVmVjdG9yGAIgAygLMhguVHJhZmZpY0Zsb3cuU3BlZWRWZWN0b3IiVwoL",
          "U3BlZWRWZWN0b3ISFwoPTWludXRlc0luRnV0dXJlGAEgASgNEi8KDFNlY3Rp",
          "b25TcGVlZBgCIAMoCzIZLlRyYWZmaWNGbG93LlNlY3Rpb25TcGVlZCJjCgxT",
          "ZWN0aW9uU3BlZWQSGwoTU3RhcnRPZmZzZXRJbk1ldGVycxgBIAEoDRIhCgVT",
          "cGVlZBgCIAEoCzISLlRyYWZmaWNGbG93LlNwZWVkEhMKC1JvYWRDbG9zdXJl",
          "GAMgASgIIjkKDlNwZWVkQ29uZGl0aW9uEicKCExhbmVUeXBlGAEgASgOMhUu",
          "VHJhZmZpY0Zsb3cuTGFuZVR5cGUqtwEKEFRyYWZmaWNDb25kaXRpb24SDQoJ",
          "RE9OVFVTRUlUEAASFwoTTE9OR19RVUVVRVNfVFJBRkZJQxABEhAKDEZSRUVf",
          "VFJBRkZJQxACEhEKDUhFQVZZX1RSQUZGSUMQAxIQCgxTTE9XX1RSQUZGSUMQ",
          "BBITCg9RVUVVSU5HX1RSQUZGSUMQBRIWChJTVEFUSU9OQVJZX1RSQUZGSUMQ",
          "BhIKCgZDTE9TRUQQBxILCgdVTktOT1dOEAgqMAoITGFuZVR5cGUSEgoOSElH",
          "SF9PQ0NVUEFOQ1kQABIQCgxMQU5FX1VOS05PV04QAUIOqgILVHJhZmZpY0Zs",
          "b3diBnByb3RvMw=="));
    // The empty array means the descriptor has no file dependencies. The first array of the type
    // info lists the two enums, and the null means there are no extensions. The nested list has
    // one entry per message, in descriptor order: the CLR type, its parser, its property names in
    // field order, and its oneof names. The non-null oneof arrays name exactly the fields that
    // have Has and Clear members in their classes. Reflection, including the JSON formatting
    // behind ToString, finds properties by these names, so renaming a property without updating
    // its entry here breaks those paths.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TrafficFlow.TrafficCondition), typeof(global::TrafficFlow.LaneType), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.TrafficFlowGroup), global::TrafficFlow.TrafficFlowGroup.Parser, new[]{ "MetaInformation", "TrafficFlow", "TrafficFlowWithPrediction", "TrafficFlowWithPredictionPerSection" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.MetaInformation), global::TrafficFlow.MetaInformation.Parser, new[]{ "CreateTimeUTCSeconds", "SupplierAndClientInfo", "FormatVersion", "MapVersion" }, new[]{ "CreateTimeUTCSeconds", "FormatVersion" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.SupplierAndClientInfo), global::TrafficFlow.SupplierAndClientInfo.Parser, new[]{ "ClientID", "SupplierID" }, new[]{ "ClientID", "SupplierID" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.TrafficFlow), global::TrafficFlow.TrafficFlow.Parser, new[]{ "Location", "Speed", "RoadClosure", "SectionSpeed" }, new[]{ "RoadClosure" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.Location), global::TrafficFlow.Location.Parser, new[]{ "Openlr" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.Speed), global::TrafficFlow.Speed.Parser, new[]{ "AverageSpeedKmph", "Confidence", "TrafficCondition" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.TrafficFlowWithPrediction), global::TrafficFlow.TrafficFlowWithPrediction.Parser, new[]{ "Location", "Speed", "RoadClosure" }, new[]{ "RoadClosure" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.Prediction), global::TrafficFlow.Prediction.Parser, new[]{ "Speed" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.TrafficFlowWithPredictionPerSection), global::TrafficFlow.TrafficFlowWithPredictionPerSection.Parser, new[]{ "Location", "SpeedVector" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.SpeedVector), global::TrafficFlow.SpeedVector.Parser, new[]{ "MinutesInFuture", "SectionSpeed" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.SectionSpeed), global::TrafficFlow.SectionSpeed.Parser, new[]{ "StartOffsetInMeters", "Speed", "RoadClosure" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TrafficFlow.SpeedCondition), global::TrafficFlow.SpeedCondition.Parser, new[]{ "LaneType" }, null, null, null, null)
        }));
  }
  #endregion

}

#region Enums
/// <summary>
/// * @defgroup proto
/// * @{
/// </summary>
public enum TrafficCondition {
  /// <summary>
  /// Invalid entry, internal use only
  /// </summary>
  [pbr::OriginalName("DONTUSEIT")] Dontuseit = 0,
  /// <summary>
  /// Traffic jam, longer lasting queue
  /// </summary>
  [pbr::OriginalName("LONG_QUEUES_TRAFFIC")] LongQueuesTraffic = 1,
  /// <summary>
  /// Free traffic
  /// </summary>
  [pbr::OriginalName("FREE_TRAFFIC")] FreeTraffic = 2,
  /// <summary>
  /// Heavy traffic
  /// </summary>
  [pbr::OriginalName("HEAVY_TRAFFIC")] HeavyTraffic = 3,
  /// <summary>
  /// Slow traffic
  /// </summary>
  [pbr::OriginalName("SLOW_TRAFFIC")] SlowTraffic = 4,
  /// <summary>
  /// Another traffic jam, short queue
  /// </summary>
  [pbr::OriginalName("QUEUING_TRAFFIC")] QueuingTraffic = 5,
  /// <summary>
  /// Traffic jam, stationary queue
  /// </summary>
  [pbr::OriginalName("STATIONARY_TRAFFIC")] StationaryTraffic = 6,
  /// <summary>
  /// Road closed
  /// </summary>
  [pbr::OriginalName("CLOSED")] Closed = 7,
  /// <summary>
  /// Unknown
  /// </summary>
  [pbr::OriginalName("UNKNOWN")] Unknown = 8,
}

/// <summary>
/// Because HighOccupancy is 0, a default-initialized LaneType variable or field holds
/// HighOccupancy, not LaneUnknown. The OriginalName attributes keep the upper-case names that
/// reflection and JSON formatting use for these values.
/// </summary>
public enum LaneType {
  /// <summary>
  /// lane for high occupancy
  /// </summary>
  [pbr::OriginalName("HIGH_OCCUPANCY")] HighOccupancy = 0,
  /// <summary>
  /// lane type not known
  /// </summary>
  [pbr::OriginalName("LANE_UNKNOWN")] LaneUnknown = 1,
}

#endregion

#region Messages
/// <summary>
/// Root message. Field 1 is an optional MetaInformation, and fields 2, 3 and 4 are repeated lists
/// of TrafficFlow, TrafficFlowWithPrediction and TrafficFlowWithPredictionPerSection. The debugger
/// display shows the ToString JSON text without surrounding quotes.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class TrafficFlowGroup : pb::IMessage<TrafficFlowGroup>
    , pb::IBufferMessage
{
  /// <summary>
  /// Parser.ParseFrom uses this factory to create a fresh empty instance and then merges the input
  /// into it, so parsing never starts from a populated object.
  /// </summary>
  private static readonly pb::MessageParser<TrafficFlowGroup> _parser = new pb::MessageParser<TrafficFlowGroup>(() => new TrafficFlowGroup());
  /// <summary>
  /// Holds fields whose tags this class does not recognize. It stays null until the first such
  /// field is read, and the writer emits it after the known fields so unrecognized data survives a
  /// parse and write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Entry point for parsing bytes or streams into a new TrafficFlowGroup.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TrafficFlowGroup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 because this message is registered first in the static constructor; reordering that
    // list without updating these indices would give classes the wrong descriptors.
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// Satisfies the IMessage interface by returning the same static descriptor, so instance and
  /// static lookups agree.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// A new instance has no MetaInformation and three empty lists; the lists are created by their
  /// field initializers, never lazily.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowGroup() {
  }

  /// <summary>
  /// Deep copy constructor: the copy shares no mutable message or list with the source, so later
  /// edits to either side do not affect the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowGroup(TrafficFlowGroup other) : this() {
    // A null source field stays null, so absence is preserved rather than turned into an empty
    // message.
    metaInformation_ = other.metaInformation_ != null ? other.metaInformation_.Clone() : null;
    // RepeatedField.Clone deep-clones message elements. The readonly list field may be reassigned
    // here only because this is a constructor, which replaces the empty list from the initializer.
    trafficFlow_ = other.trafficFlow_.Clone();
    trafficFlowWithPrediction_ = other.trafficFlowWithPrediction_.Clone();
    trafficFlowWithPredictionPerSection_ = other.trafficFlowWithPredictionPerSection_.Clone();
    // UnknownFieldSet.Clone passes a null set through as null, so a source without unknown fields
    // yields a copy without them.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Same result as the copy constructor; offered so callers can copy through the IDeepCloneable
  /// style of API.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowGroup Clone() {
    return new TrafficFlowGroup(this);
  }

  /// <summary>Field number for the "metaInformation" field.</summary>
  public const int MetaInformationFieldNumber = 1;
  /// <summary>
  /// Presence of this nested message is tracked only by null; there is no has-bit for message
  /// fields.
  /// </summary>
  private global::TrafficFlow.MetaInformation metaInformation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::TrafficFlow.MetaInformation MetaInformation {
    // Returns null when the field is absent, so callers must check before reading nested members.
    get { return metaInformation_; }
    // Accepts null, which is how a caller clears the field; no null check is applied, unlike the
    // string and bytes setters elsewhere.
    set {
      metaInformation_ = value;
    }
  }

  /// <summary>Field number for the "trafficFlow" field.</summary>
  public const int TrafficFlowFieldNumber = 2;
  /// <summary>
  /// Wire tag 18 is field number 2 shifted left by three with wire type 2 (length-delimited): 2 × 8
  /// + 2 = 18. The codec writes and reads each element under that tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.TrafficFlow> _repeated_trafficFlow_codec
      = pb::FieldCodec.ForMessage(18, global::TrafficFlow.TrafficFlow.Parser);
  /// <summary>
  /// The list is readonly and its property has no setter, so callers add, remove or clear entries
  /// in place instead of replacing the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::TrafficFlow.TrafficFlow> trafficFlow_ = new pbc::RepeatedField<global::TrafficFlow.TrafficFlow>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.TrafficFlow> TrafficFlow {
    get { return trafficFlow_; }
  }

  /// <summary>Field number for the "trafficFlowWithPrediction" field.</summary>
  public const int TrafficFlowWithPredictionFieldNumber = 3;
  /// <summary>
  /// Tag 26 = field 3 × 8 + wire type 2. Elements are TrafficFlowWithPrediction messages read with
  /// that type's parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.TrafficFlowWithPrediction> _repeated_trafficFlowWithPrediction_codec
      = pb::FieldCodec.ForMessage(26, global::TrafficFlow.TrafficFlowWithPrediction.Parser);
  /// <summary>
  /// Like the other repeated fields, this list is never null; an absent field on the wire is simply
  /// an empty list.
  /// </summary>
  private readonly pbc::RepeatedField<global::TrafficFlow.TrafficFlowWithPrediction> trafficFlowWithPrediction_ = new pbc::RepeatedField<global::TrafficFlow.TrafficFlowWithPrediction>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.TrafficFlowWithPrediction> TrafficFlowWithPrediction {
    get { return trafficFlowWithPrediction_; }
  }

  /// <summary>Field number for the "trafficFlowWithPredictionPerSection" field.</summary>
  public const int TrafficFlowWithPredictionPerSectionFieldNumber = 4;
  /// <summary>
  /// Tag 34 = field 4 × 8 + wire type 2, used for every TrafficFlowWithPredictionPerSection
  /// element.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.TrafficFlowWithPredictionPerSection> _repeated_trafficFlowWithPredictionPerSection_codec
      = pb::FieldCodec.ForMessage(34, global::TrafficFlow.TrafficFlowWithPredictionPerSection.Parser);
  /// <summary>
  /// Lists keep wire order: elements appear in the order their tags were read or added.
  /// </summary>
  private readonly pbc::RepeatedField<global::TrafficFlow.TrafficFlowWithPredictionPerSection> trafficFlowWithPredictionPerSection_ = new pbc::RepeatedField<global::TrafficFlow.TrafficFlowWithPredictionPerSection>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.TrafficFlowWithPredictionPerSection> TrafficFlowWithPredictionPerSection {
    get { return trafficFlowWithPredictionPerSection_; }
  }

  /// <summary>
  /// The 'as' cast yields null for any other type, which the typed overload turns into false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TrafficFlowGroup);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TrafficFlowGroup other) {
    // A null argument is never equal, even though this instance may itself be empty.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Shortcut for comparing an instance with itself, skipping the field walk.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal, then calls the nested
    // Equals when both are present.
    if (!object.Equals(MetaInformation, other.MetaInformation)) return false;
    // RepeatedField equality requires the same count and pairwise equal elements in the same
    // order, so the same flows in a different order are unequal.
    if(!trafficFlow_.Equals(other.trafficFlow_)) return false;
    if(!trafficFlowWithPrediction_.Equals(other.trafficFlowWithPrediction_)) return false;
    if(!trafficFlowWithPredictionPerSection_.Equals(other.trafficFlowWithPredictionPerSection_)) return false;
    // Static object.Equals lets two absent unknown-field sets compare equal; a set present on only
    // one side makes the messages unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each part. An absent MetaInformation adds nothing, which keeps equal
    // messages hashing equally.
    int hash = 1;
    if (metaInformation_ != null) hash ^= MetaInformation.GetHashCode();
    // Lists always contribute, even when empty, since a RepeatedField has a hash of its own.
    hash ^= trafficFlow_.GetHashCode();
    hash ^= trafficFlowWithPrediction_.GetHashCode();
    hash ^= trafficFlowWithPredictionPerSection_.GetHashCode();
    // Unknown fields take part in the hash just as they take part in Equals.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON for diagnostics through reflection, so it depends on the property names
    // registered in the static constructor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (metaInformation_ != null) {
      // Tag 10 = field 1 × 8 + wire type 2. WriteMessage writes a length prefix and then the
      // nested body, so CalculateSize must match what that body actually writes.
      output.WriteRawTag(10);
      output.WriteMessage(MetaInformation);
    }
    // Writes one tag, length and body per element; an empty list writes nothing.
    trafficFlow_.WriteTo(ref output, _repeated_trafficFlow_codec);
    trafficFlowWithPrediction_.WriteTo(ref output, _repeated_trafficFlowWithPrediction_codec);
    trafficFlowWithPredictionPerSection_.WriteTo(ref output, _repeated_trafficFlowWithPredictionPerSection_codec);
    // Unknown fields are re-emitted unchanged, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (metaInformation_ != null) {
      // ComputeMessageSize counts the nested length prefix plus the body. For example, a 20-byte
      // body costs 1 tag + 1 length + 20 = 22 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MetaInformation);
    }
    // Each list sums tag, length prefix and body for every element, and contributes 0 when empty.
    size += trafficFlow_.CalculateSize(_repeated_trafficFlow_codec);
    size += trafficFlowWithPrediction_.CalculateSize(_repeated_trafficFlowWithPrediction_codec);
    size += trafficFlowWithPredictionPerSection_.CalculateSize(_repeated_trafficFlowWithPredictionPerSection_codec);
    // Without this step the size would fall short of what WriteTo emits whenever unknown fields
    // were kept from parsing.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TrafficFlowGroup other) {
    // A null argument is ignored, not treated as an error.
    if (other == null) {
      return;
    }
    if (other.metaInformation_ != null) {
      // An empty MetaInformation is created first, so other's instance is merged into a new object
      // and never placed into this message.
      if (metaInformation_ == null) {
        MetaInformation = new global::TrafficFlow.MetaInformation();
      }
      MetaInformation.MergeFrom(other.MetaInformation);
    }
    // Entries from other are appended after the existing ones in their original order; duplicates
    // are kept, never deduplicated.
    trafficFlow_.Add(other.trafficFlow_);
    trafficFlowWithPrediction_.Add(other.trafficFlowWithPrediction_);
    trafficFlowWithPredictionPerSection_.Add(other.trafficFlowWithPredictionPerSection_);
    // Unknown fields from both sides are combined; a null set on either side is handled by
    // UnknownFieldSet.MergeFrom.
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
          // Unrecognized tags, including a known field number sent with an unexpected wire type,
          // are stored in the unknown-field set instead of failing.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If tag 10 appears more than once, the second occurrence merges into the MetaInformation
        // created for the first rather than replacing it.
        case 10: {
          if (metaInformation_ == null) {
            MetaInformation = new global::TrafficFlow.MetaInformation();
          }
          input.ReadMessage(MetaInformation);
          break;
        }
        case 18: {
          // Appends the decoded element for this occurrence; repeated tags accumulate in input
          // order.
          trafficFlow_.AddEntriesFrom(ref input, _repeated_trafficFlow_codec);
          break;
        }
        case 26: {
          // Same append rule for tag 26: each occurrence adds one TrafficFlowWithPrediction.
          trafficFlowWithPrediction_.AddEntriesFrom(ref input, _repeated_trafficFlowWithPrediction_codec);
          break;
        }
        case 34: {
          // Each tag 34 occurrence adds one TrafficFlowWithPredictionPerSection to the end of the
          // list.
          trafficFlowWithPredictionPerSection_.AddEntriesFrom(ref input, _repeated_trafficFlowWithPredictionPerSection_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Header carried by a group: a creation time in UTC seconds (unsigned), an optional
/// SupplierAndClientInfo, a signed format version and a repeated list of map version strings. The
/// two scalars track explicit presence, so a value set to 0 is still written and reported by its
/// Has property.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MetaInformation : pb::IMessage<MetaInformation>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<MetaInformation> _parser = new pb::MessageParser<MetaInformation>(() => new MetaInformation());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: bit value 1 marks CreateTimeUTCSeconds as set and 2 marks FormatVersion. For
  /// example, with both set it holds 3, and after ClearFormatVersion it holds 1.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MetaInformation> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1, matching the second message registered in the static constructor.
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
    // Copies the presence bits along with the raw values, so a cloned instance reports the same
    // Has results as its source.
    _hasBits0 = other._hasBits0;
    createTimeUTCSeconds_ = other.createTimeUTCSeconds_;
    // Deep-copies the nested message when present and leaves null when absent.
    SupplierAndClientInfo = other.supplierAndClientInfo_ != null ? other.SupplierAndClientInfo.Clone() : null;
    formatVersion_ = other.formatVersion_;
    // A deep copy of the string list, so adding to the clone's MapVersion leaves the source
    // unchanged.
    mapVersion_ = other.mapVersion_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MetaInformation Clone() {
    return new MetaInformation(this);
  }

  /// <summary>Field number for the "createTimeUTCSeconds" field.</summary>
  public const int CreateTimeUTCSecondsFieldNumber = 1;
  /// <summary>
  /// Returned by the getter whenever presence bit 1 is clear.
  /// </summary>
  private readonly static uint CreateTimeUTCSecondsDefaultValue = 0;

  private uint createTimeUTCSeconds_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint CreateTimeUTCSeconds {
    // If bit 1 is clear, the getter returns the default even when the backing field still holds an
    // old value, as it does after ClearCreateTimeUTCSeconds.
    get { if ((_hasBits0 & 1) != 0) { return createTimeUTCSeconds_; } else { return CreateTimeUTCSecondsDefaultValue; } }
    set {
      // Setting marks presence even when the value equals the default, so an explicit 0 is still
      // serialized: tag 8 then one byte of 0.
      _hasBits0 |= 1;
      createTimeUTCSeconds_ = value;
    }
  }
  /// <summary>Gets whether the "createTimeUTCSeconds" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasCreateTimeUTCSeconds {
    // Reports only the presence bit, not whether the value differs from 0.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "createTimeUTCSeconds" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearCreateTimeUTCSeconds() {
    // Clears the bit only; the stale backing value stays but is hidden by the getter and skipped
    // by the writer.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "supplierAndClientInfo" field.</summary>
  public const int SupplierAndClientInfoFieldNumber = 2;
  /// <summary>
  /// Absence is null; there is no presence bit for this nested message.
  /// </summary>
  private global::TrafficFlow.SupplierAndClientInfo supplierAndClientInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::TrafficFlow.SupplierAndClientInfo SupplierAndClientInfo {
    // May return null, so callers must check before reading ClientID or SupplierID through it.
    get { return supplierAndClientInfo_; }
    set {
      supplierAndClientInfo_ = value;
    }
  }

  /// <summary>Field number for the "formatVersion" field.</summary>
  public const int FormatVersionFieldNumber = 3;
  /// <summary>
  /// Returned by the FormatVersion getter while presence bit 2 is clear.
  /// </summary>
  private readonly static int FormatVersionDefaultValue = 0;

  private int formatVersion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int FormatVersion {
    // Uses bit 2 of the same _hasBits0 word that CreateTimeUTCSeconds uses, so the two presences
    // are independent of each other.
    get { if ((_hasBits0 & 2) != 0) { return formatVersion_; } else { return FormatVersionDefaultValue; } }
    set {
      // Marks presence before storing, so even FormatVersion = 0 gets written under tag 24.
      _hasBits0 |= 2;
      formatVersion_ = value;
    }
  }
  /// <summary>Gets whether the "formatVersion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasFormatVersion {
    // True only after a set, a merge of a set value or a parse of tag 24, until
    // ClearFormatVersion.
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "formatVersion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearFormatVersion() {
    // Mask ~2 keeps bit 1 intact, so clearing FormatVersion does not affect CreateTimeUTCSeconds.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "mapVersion" field.</summary>
  public const int MapVersionFieldNumber = 4;
  /// <summary>
  /// Tag 34 = field 4 × 8 + wire type 2; each string is written length-prefixed as UTF-8 under its
  /// own tag.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_mapVersion_codec
      = pb::FieldCodec.ForString(34);
  /// <summary>
  /// Readonly and never null; no map version means an empty list.
  /// </summary>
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
    // Compares through the getters, so an unset time and one set explicitly to 0 count as equal
    // here.
    if (CreateTimeUTCSeconds != other.CreateTimeUTCSeconds) return false;
    // Null-safe comparison of the nested message: both absent is equal, one absent is unequal.
    if (!object.Equals(SupplierAndClientInfo, other.SupplierAndClientInfo)) return false;
    if (FormatVersion != other.FormatVersion) return false;
    // The strings must match in count and order; the same versions in another order are unequal.
    if(!mapVersion_.Equals(other.mapVersion_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only set values enter the hash. Since 0.GetHashCode() is 0 for uint, an unset value and an
    // explicit 0 still hash the same, in line with Equals.
    if (HasCreateTimeUTCSeconds) hash ^= CreateTimeUTCSeconds.GetHashCode();
    if (supplierAndClientInfo_ != null) hash ^= SupplierAndClientInfo.GetHashCode();
    if (HasFormatVersion) hash ^= FormatVersion.GetHashCode();
    // The list always contributes, even when empty.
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
    // Written only when the presence bit is set. Tag 8 = field 1 × 8 + wire type 0 (varint).
    if (HasCreateTimeUTCSeconds) {
      output.WriteRawTag(8);
      output.WriteUInt32(CreateTimeUTCSeconds);
    }
    if (supplierAndClientInfo_ != null) {
      // Tag 18 = field 2 × 8 + wire type 2, followed by the length-prefixed nested message.
      output.WriteRawTag(18);
      output.WriteMessage(SupplierAndClientInfo);
    }
    if (HasFormatVersion) {
      // Tag 24 = field 3 × 8 + wire type 0. WriteInt32 encodes a negative value as a 10-byte
      // varint.
      output.WriteRawTag(24);
      output.WriteInt32(FormatVersion);
    }
    // Each map version string is written under tag 34 in list order; an empty list writes nothing.
    mapVersion_.WriteTo(ref output, _repeated_mapVersion_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasCreateTimeUTCSeconds) {
      // A uint varint takes 1 to 5 bytes. For example, 300 needs 2 varint bytes, so the field
      // costs 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CreateTimeUTCSeconds);
    }
    if (supplierAndClientInfo_ != null) {
      // The nested message costs a 1-byte tag plus its length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupplierAndClientInfo);
    }
    if (HasFormatVersion) {
      // Negative int32 values take 10 varint bytes, so FormatVersion = -1 costs 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FormatVersion);
    }
    // Sums tag, length prefix and UTF-8 bytes for each string.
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
      // Goes through the setter, so presence bit 1 becomes set here too.
      CreateTimeUTCSeconds = other.CreateTimeUTCSeconds;
    }
    if (other.supplierAndClientInfo_ != null) {
      // Creates an empty target before merging, so other's nested instance is never stored in this
      // message.
      if (supplierAndClientInfo_ == null) {
        SupplierAndClientInfo = new global::TrafficFlow.SupplierAndClientInfo();
      }
      SupplierAndClientInfo.MergeFrom(other.SupplierAndClientInfo);
    }
    if (other.HasFormatVersion) {
      FormatVersion = other.FormatVersion;
    }
    // Appends other's strings after the existing ones; a version already present is added again.
    mapVersion_.Add(other.mapVersion_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges stream contents into the current state without clearing it first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0, at the end of input or of the enclosing nested message.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Reading through the setter sets presence bit 1, so a parsed 0 is reported by
          // HasCreateTimeUTCSeconds.
          CreateTimeUTCSeconds = input.ReadUInt32();
          break;
        }
        case 18: {
          if (supplierAndClientInfo_ == null) {
            // A second tag 18 merges into the already created instance instead of replacing it.
            SupplierAndClientInfo = new global::TrafficFlow.SupplierAndClientInfo();
          }
          input.ReadMessage(SupplierAndClientInfo);
          break;
        }
        case 24: {
          // Sets presence bit 2 for any parsed value, including 0.
          FormatVersion = input.ReadInt32();
          break;
        }
        case 34: {
          // Each tag 34 adds one string to the end of MapVersion.
          mapVersion_.AddEntriesFrom(ref input, _repeated_mapVersion_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Holds two optional strings, ClientID at field 1 and SupplierID at field 2, whose presence is
/// tracked by a null backing field rather than by a has-bit word.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class SupplierAndClientInfo : pb::IMessage<SupplierAndClientInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Factory for empty instances used by Parser and by MetaInformation when it reads tag 18.
  /// </summary>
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
    // Strings are immutable, so copying references gives an independent copy; null stays null,
    // which preserves absence.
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
  /// <summary>
  /// Returned by the ClientID getter while the backing field is null.
  /// </summary>
  private readonly static string ClientIDDefaultValue = "";

  private string clientID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientID {
    // Never returns null: an unset field yields the default through the null-coalescing operator.
    get { return clientID_ ?? ClientIDDefaultValue; }
    set {
      // Null throws ArgumentNullException through ProtoPreconditions.CheckNotNull; ClearClientID
      // is the only way to unset the field.
      clientID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "clientID" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientID {
    // Presence is exactly 'backing field is not null', so a value set to the default still counts
    // as present and is written.
    get { return clientID_ != null; }
  }
  /// <summary>Clears the value of the "clientID" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientID() {
    // Resets to null, which makes the getter fall back to the default and removes the field from
    // output.
    clientID_ = null;
  }

  /// <summary>Field number for the "supplierID" field.</summary>
  public const int SupplierIDFieldNumber = 2;
  /// <summary>
  /// Returned by the SupplierID getter while its backing field is null.
  /// </summary>
  private readonly static string SupplierIDDefaultValue = "";

  private string supplierID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string SupplierID {
    // Same fallback rule as ClientID: reads never produce null.
    get { return supplierID_ ?? SupplierIDDefaultValue; }
    set {
      // Rejects null with ArgumentNullException; use ClearSupplierID to remove the value instead.
      supplierID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "supplierID" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSupplierID {
    // True for any non-null value, including one equal to the default.
    get { return supplierID_ != null; }
  }
  /// <summary>Clears the value of the "supplierID" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSupplierID() {
    // After this, HasSupplierID is false and the field is skipped by both writer and size
    // calculation.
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
    // Compares the getter results, so an unset field and one explicitly set to the default value
    // compare equal.
    if (ClientID != other.ClientID) return false;
    if (SupplierID != other.SupplierID) return false;
    // Unknown fields must match as well; two null sets are equal.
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
    // Tag 10 = field 1 × 8 + wire type 2. The string is written whenever it is present, even if it
    // equals the default.
    if (HasClientID) {
      output.WriteRawTag(10);
      output.WriteString(ClientID);
    }
    if (HasSupplierID) {
      // Tag 18 = field 2 × 8 + wire type 2, followed by the length and the UTF-8 bytes.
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
      // ComputeStringSize counts a varint length plus the UTF-8 bytes. For example, "abc" is 1 + 3
      // = 4, plus the tag byte gives 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientID);
    }
    if (HasSupplierID) {
      // Same rule as ClientID; a non-ASCII character takes 2 to 4 UTF-8 bytes, so the size can
      // exceed the string's Length.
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
      // The setter cannot throw here, because other's getter never returns null.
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
          // ReadString decodes UTF-8. A later tag 10 in the same input overwrites an earlier one:
          // the last value wins.
          ClientID = input.ReadString();
          break;
        }
        case 18: {
          // Same last-value-wins rule for repeated tag 18 occurrences.
          SupplierID = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// One flow record: an optional Location (field 1), repeated Speed readings (field 2), an optional
/// road closure flag with explicit presence (field 3) and repeated SectionSpeed entries (field 4).
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class TrafficFlow : pb::IMessage<TrafficFlow>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<TrafficFlow> _parser = new pb::MessageParser<TrafficFlow>(() => new TrafficFlow());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit value 1 marks RoadClosure as present; no other bit is used in this class.
  /// </summary>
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
    // Copying the bit word keeps HasRoadClosure the same on the clone.
    _hasBits0 = other._hasBits0;
    // Deep-copies the Location when present, so the clone's Location can be edited independently.
    Location = other.location_ != null ? other.Location.Clone() : null;
    // Element-wise deep clone of the Speed list.
    speed_ = other.speed_.Clone();
    roadClosure_ = other.roadClosure_;
    // Deep clone of the SectionSpeed list, replacing the empty list from the initializer.
    sectionSpeed_ = other.sectionSpeed_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlow Clone() {
    return new TrafficFlow(this);
  }

  /// <summary>Field number for the "location" field.</summary>
  public const int LocationFieldNumber = 1;
  /// <summary>
  /// Null means no location; message fields have no has-bit.
  /// </summary>
  private global::TrafficFlow.Location location_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::TrafficFlow.Location Location {
    get { return location_; }
    set {
      // No null check; assigning null removes the location from output.
      location_ = value;
    }
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 2;
  /// <summary>
  /// Tag 18 = field 2 × 8 + wire type 2; each Speed is written as its own length-prefixed element.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.Speed> _repeated_speed_codec
      = pb::FieldCodec.ForMessage(18, global::TrafficFlow.Speed.Parser);
  /// <summary>
  /// Readonly and never null; holds Speed readings in wire order.
  /// </summary>
  private readonly pbc::RepeatedField<global::TrafficFlow.Speed> speed_ = new pbc::RepeatedField<global::TrafficFlow.Speed>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.Speed> Speed {
    get { return speed_; }
  }

  /// <summary>Field number for the "roadClosure" field.</summary>
  public const int RoadClosureFieldNumber = 3;
  /// <summary>
  /// Returned by the RoadClosure getter while presence bit 1 is clear.
  /// </summary>
  private readonly static bool RoadClosureDefaultValue = false;

  private bool roadClosure_;
  /// <summary>
  /// Road closed
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool RoadClosure {
    // Returns false when unset, so callers that must tell 'not given' apart from 'given as false'
    // should check HasRoadClosure.
    get { if ((_hasBits0 & 1) != 0) { return roadClosure_; } else { return RoadClosureDefaultValue; } }
    set {
      // Sets presence even for false, so an explicit false is still written as tag 24 and one byte
      // of 0.
      _hasBits0 |= 1;
      roadClosure_ = value;
    }
  }
  /// <summary>Gets whether the "roadClosure" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasRoadClosure {
    // Tells an explicit false apart from an absent flag.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "roadClosure" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearRoadClosure() {
    // Clears the presence bit only; the stored bool is ignored from then on.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "sectionSpeed" field.</summary>
  public const int SectionSpeedFieldNumber = 4;
  /// <summary>
  /// Tag 34 = field 4 × 8 + wire type 2, one length-prefixed SectionSpeed per element.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.SectionSpeed> _repeated_sectionSpeed_codec
      = pb::FieldCodec.ForMessage(34, global::TrafficFlow.SectionSpeed.Parser);
  /// <summary>
  /// Readonly list; like the Speed list, it is empty rather than null when the field is absent.
  /// </summary>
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
    // Null-safe: both locations absent is equal.
    if (!object.Equals(Location, other.Location)) return false;
    if(!speed_.Equals(other.speed_)) return false;
    // Compares through the getter, so an unset flag equals an explicit false.
    if (RoadClosure != other.RoadClosure) return false;
    if(!sectionSpeed_.Equals(other.sectionSpeed_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (location_ != null) hash ^= Location.GetHashCode();
    hash ^= speed_.GetHashCode();
    // bool false hashes to 0, so an unset flag and an explicit false hash alike, matching Equals.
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
      // Tag 10 = field 1 × 8 + wire type 2, followed by the length-prefixed Location.
      output.WriteRawTag(10);
      output.WriteMessage(Location);
    }
    speed_.WriteTo(ref output, _repeated_speed_codec);
    if (HasRoadClosure) {
      // Tag 24 = field 3 × 8 + wire type 0; WriteBool writes a single byte of 0 or 1.
      output.WriteRawTag(24);
      output.WriteBool(RoadClosure);
    }
    // Section speeds come after the flag, in field order.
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
      // One tag byte plus one varint byte for the bool, so a present RoadClosure always costs
      // exactly 2 bytes.
      size += 1 + 1;
    }
    // Zero for an empty list; otherwise tag, length and body for each SectionSpeed.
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
      // Builds a new target before merging, so other's Location object is not stored in this
      // message.
      if (location_ == null) {
        Location = new global::TrafficFlow.Location();
      }
      Location.MergeFrom(other.Location);
    }
    // Appends other's speed readings after the existing ones, keeping duplicates.
    speed_.Add(other.speed_);
    if (other.HasRoadClosure) {
      // Sets presence as well, so even an explicit false from other overrides an existing true
      // here.
      RoadClosure = other.RoadClosure;
    }
    // Appends section speeds in other's order.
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
    // Reads until the end of the input or of the enclosing length-limited message.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (location_ == null) {
            Location = new global::TrafficFlow.Location();
          }
          // A repeated tag 10 merges into the existing Location rather than replacing it.
          input.ReadMessage(Location);
          break;
        }
        case 18: {
          // Each tag 18 occurrence adds one Speed.
          speed_.AddEntriesFrom(ref input, _repeated_speed_codec);
          break;
        }
        case 24: {
          // The last tag 24 seen wins, and the presence bit becomes set.
          RoadClosure = input.ReadBool();
          break;
        }
        case 34: {
          // Each tag 34 occurrence adds one SectionSpeed to the end of the list.
          sectionSpeed_.AddEntriesFrom(ref input, _repeated_sectionSpeed_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Identifies where a flow applies through a single bytes field, Openlr, kept as an opaque
/// ByteString and never interpreted here. There is no presence bit, so a zero-length value is the
/// same as absent.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class Location : pb::IMessage<Location>
    , pb::IBufferMessage
{
  /// <summary>
  /// Used by every flow class when it reads its Location field.
  /// </summary>
  private static readonly pb::MessageParser<Location> _parser = new pb::MessageParser<Location>(() => new Location());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Location> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4, the fifth message registered in the static constructor.
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Location() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Location(Location other) : this() {
    // ByteString is immutable, so sharing the reference gives an independent copy.
    openlr_ = other.openlr_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Location Clone() {
    return new Location(this);
  }

  /// <summary>Field number for the "openlr" field.</summary>
  public const int OpenlrFieldNumber = 1;
  /// <summary>
  /// Starts as ByteString.Empty and can never become null, because the setter rejects null.
  /// </summary>
  private pb::ByteString openlr_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Openlr {
    get { return openlr_; }
    set {
      // Null throws ArgumentNullException; assign ByteString.Empty to remove the value.
      openlr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Location);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Location other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's != operator compares contents byte by byte, not references.
    if (Openlr != other.Openlr) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // A zero-length value adds nothing to the hash, which matches how it is skipped on the wire.
    if (Openlr.Length != 0) hash ^= Openlr.GetHashCode();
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
    // Zero-length bytes are not written, so an empty Openlr and an absent one look the same after
    // a round trip.
    if (Openlr.Length != 0) {
      // Tag 10 = field 1 × 8 + wire type 2, followed by a length prefix and the raw bytes.
      output.WriteRawTag(10);
      output.WriteBytes(Openlr);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Openlr.Length != 0) {
      // ComputeBytesSize counts the length varint plus the bytes. For example, 9 bytes cost 1 + 9
      // = 10, plus the tag byte gives 11.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Openlr);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Location other) {
    if (other == null) {
      return;
    }
    if (other.Openlr.Length != 0) {
      Openlr = other.Openlr;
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
          // ReadBytes returns the field's content as a ByteString; a later tag 10 overwrites an
          // earlier one.
          Openlr = input.ReadBytes();
          break;
        }
      }
    }
  }
}

/// <summary>
/// A single reading: an average speed in km/h (int32 field 1), a confidence (int32 field 2) and a
/// TrafficCondition (enum field 3). There is no explicit presence: a zero value counts as unset, so
/// zeros are neither written nor merged.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class Speed : pb::IMessage<Speed>
    , pb::IBufferMessage
{
  /// <summary>
  /// Factory used by the TrafficFlow and Prediction list codecs to create each element before
  /// reading it.
  /// </summary>
  private static readonly pb::MessageParser<Speed> _parser = new pb::MessageParser<Speed>(() => new Speed());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Speed> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 in the shared descriptor's message list.
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Speed() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Speed(Speed other) : this() {
    // All three fields are value types, so plain assignment is already a full copy.
    averageSpeedKmph_ = other.averageSpeedKmph_;
    confidence_ = other.confidence_;
    trafficCondition_ = other.trafficCondition_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Speed Clone() {
    return new Speed(this);
  }

  /// <summary>Field number for the "averageSpeedKmph" field.</summary>
  public const int AverageSpeedKmphFieldNumber = 1;
  /// <summary>
  /// Holds 0 when unset; an explicit 0 cannot be told apart from no value.
  /// </summary>
  private int averageSpeedKmph_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int AverageSpeedKmph {
    get { return averageSpeedKmph_; }
    set {
      averageSpeedKmph_ = value;
    }
  }

  /// <summary>Field number for the "confidence" field.</summary>
  public const int ConfidenceFieldNumber = 2;
  /// <summary>
  /// Like the speed, 0 here means both 'zero' and 'not given'.
  /// </summary>
  private int confidence_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Confidence {
    get { return confidence_; }
    set {
      confidence_ = value;
    }
  }

  /// <summary>Field number for the "trafficCondition" field.</summary>
  public const int TrafficConditionFieldNumber = 3;
  /// <summary>
  /// Initialized to Dontuseit, whose value is 0, so a new Speed reports that condition until one is
  /// set or parsed.
  /// </summary>
  private global::TrafficFlow.TrafficCondition trafficCondition_ = global::TrafficFlow.TrafficCondition.Dontuseit;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::TrafficFlow.TrafficCondition TrafficCondition {
    get { return trafficCondition_; }
    set {
      trafficCondition_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Speed);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Speed other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (AverageSpeedKmph != other.AverageSpeedKmph) return false;
    if (Confidence != other.Confidence) return false;
    if (TrafficCondition != other.TrafficCondition) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (AverageSpeedKmph != 0) hash ^= AverageSpeedKmph.GetHashCode();
    if (Confidence != 0) hash ^= Confidence.GetHashCode();
    // Dontuseit is the zero value, so it is treated like any other zero and left out of the hash.
    if (TrafficCondition != global::TrafficFlow.TrafficCondition.Dontuseit) hash ^= TrafficCondition.GetHashCode();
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
    if (AverageSpeedKmph != 0) {
      // Tag 8 = field 1 × 8 + wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteInt32(AverageSpeedKmph);
    }
    if (Confidence != 0) {
      // Tag 16 = field 2 × 8 + wire type 0. A negative confidence would take 10 varint bytes.
      output.WriteRawTag(16);
      output.WriteInt32(Confidence);
    }
    if (TrafficCondition != global::TrafficFlow.TrafficCondition.Dontuseit) {
      output.WriteRawTag(24);
      // The enum is written as its int value in varint form under tag 24 (field 3 × 8 + 0).
      output.WriteEnum((int) TrafficCondition);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (AverageSpeedKmph != 0) {
      // For example, a speed of 130 needs 2 varint bytes, because values of 128 or more spill into
      // a second byte, so the field costs 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AverageSpeedKmph);
    }
    if (Confidence != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Confidence);
    }
    if (TrafficCondition != global::TrafficFlow.TrafficCondition.Dontuseit) {
      // ComputeEnumSize sizes the int value; any named TrafficCondition fits in one varint byte,
      // so the field costs 2.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TrafficCondition);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Speed other) {
    if (other == null) {
      return;
    }
    if (other.AverageSpeedKmph != 0) {
      AverageSpeedKmph = other.AverageSpeedKmph;
    }
    if (other.Confidence != 0) {
      Confidence = other.Confidence;
    }
    // A Dontuseit condition in other leaves this condition unchanged.
    if (other.TrafficCondition != global::TrafficFlow.TrafficCondition.Dontuseit) {
      TrafficCondition = other.TrafficCondition;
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
        case 8: {
          // The last tag 8 in the input wins; a parsed 0 has the same effect as no tag.
          AverageSpeedKmph = input.ReadInt32();
          break;
        }
        case 16: {
          Confidence = input.ReadInt32();
          break;
        }
        case 24: {
          // The read int is cast straight to the enum, so a value with no named member is kept as
          // that raw number rather than rejected.
          TrafficCondition = (global::TrafficFlow.TrafficCondition) input.ReadEnum();
          break;
        }
      }
    }
  }
}

/// <summary>
/// A flow record with predictions: an optional Location (field 1), a list of Prediction messages
/// exposed as Speed (field 2) and an optional road closure flag with explicit presence (field 3).
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class TrafficFlowWithPrediction : pb::IMessage<TrafficFlowWithPrediction>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<TrafficFlowWithPrediction> _parser = new pb::MessageParser<TrafficFlowWithPrediction>(() => new TrafficFlowWithPrediction());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit value 1 tracks whether RoadClosure was set; no other bits are used here.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TrafficFlowWithPrediction> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowWithPrediction() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowWithPrediction(TrafficFlowWithPrediction other) : this() {
    // Presence is copied with the value, so HasRoadClosure matches on the clone.
    _hasBits0 = other._hasBits0;
    // Clones through the backing field; a null Location stays null.
    location_ = other.location_ != null ? other.location_.Clone() : null;
    // Deep-clones each Prediction, and with it each Prediction's Speed list.
    speed_ = other.speed_.Clone();
    roadClosure_ = other.roadClosure_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowWithPrediction Clone() {
    return new TrafficFlowWithPrediction(this);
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
  /// <summary>
  /// Despite the Speed name, the elements are Prediction messages. Tag 18 = field 2 × 8 + wire type
  /// 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.Prediction> _repeated_speed_codec
      = pb::FieldCodec.ForMessage(18, global::TrafficFlow.Prediction.Parser);
  /// <summary>
  /// Each element is itself a list of Speed readings, so this field nests two levels of readings.
  /// </summary>
  private readonly pbc::RepeatedField<global::TrafficFlow.Prediction> speed_ = new pbc::RepeatedField<global::TrafficFlow.Prediction>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.Prediction> Speed {
    get { return speed_; }
  }

  /// <summary>Field number for the "roadClosure" field.</summary>
  public const int RoadClosureFieldNumber = 3;
  /// <summary>
  /// Returned by RoadClosure while presence bit 1 is clear.
  /// </summary>
  private readonly static bool RoadClosureDefaultValue = false;

  private bool roadClosure_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool RoadClosure {
    // Reads as false while unset; HasRoadClosure tells an explicit false apart from that.
    get { if ((_hasBits0 & 1) != 0) { return roadClosure_; } else { return RoadClosureDefaultValue; } }
    set {
      // Marks presence, so an explicit false is serialized as 2 bytes.
      _hasBits0 |= 1;
      roadClosure_ = value;
    }
  }
  /// <summary>Gets whether the "roadClosure" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasRoadClosure {
    // True after a set, a merge of a present flag or a parse of tag 24, until ClearRoadClosure.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "roadClosure" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearRoadClosure() {
    // Only the presence bit changes; the old stored value becomes unreachable through the getter.
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TrafficFlowWithPrediction);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TrafficFlowWithPrediction other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Null-safe location comparison, followed by an ordered element-wise comparison of the
    // prediction list.
    if (!object.Equals(Location, other.Location)) return false;
    if(!speed_.Equals(other.speed_)) return false;
    // Compares through the getter, so an unset flag equals an explicit false.
    if (RoadClosure != other.RoadClosure) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (location_ != null) hash ^= Location.GetHashCode();
    hash ^= speed_.GetHashCode();
    // Because false hashes to 0, present-false and absent give the same hash, matching Equals.
    if (HasRoadClosure) hash ^= RoadClosure.GetHashCode();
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
      // Tag 10 = field 1 × 8 + wire type 2 for the length-prefixed Location.
      output.WriteRawTag(10);
      output.WriteMessage(Location);
    }
    // One tag 18 entry per Prediction, each with its own length prefix.
    speed_.WriteTo(ref output, _repeated_speed_codec);
    if (HasRoadClosure) {
      // Tag 24 = field 3 × 8 + wire type 0, followed by one byte for the bool.
      output.WriteRawTag(24);
      output.WriteBool(RoadClosure);
    }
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
      // One tag byte plus one value byte; the bool varint is always one byte.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TrafficFlowWithPrediction other) {
    if (other == null) {
      return;
    }
    if (other.location_ != null) {
      if (location_ == null) {
        // A fresh target is created, so other's Location is merged into it and never shared.
        Location = new global::TrafficFlow.Location();
      }
      Location.MergeFrom(other.Location);
    }
    // Appends other's predictions after the existing ones; it does not combine them element by
    // element.
    speed_.Add(other.speed_);
    if (other.HasRoadClosure) {
      // Overrides any existing value, even with false, because presence rather than value decides.
      RoadClosure = other.RoadClosure;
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
          if (location_ == null) {
            Location = new global::TrafficFlow.Location();
          }
          // A second tag 10 merges into the existing Location.
          input.ReadMessage(Location);
          break;
        }
        case 18: {
          // Each tag 18 adds one Prediction to the end of the list.
          speed_.AddEntriesFrom(ref input, _repeated_speed_codec);
          break;
        }
        case 24: {
          // Sets the flag and its presence bit; the last occurrence wins.
          RoadClosure = input.ReadBool();
          break;
        }
      }
    }
  }
}

/// <summary>
/// A single prediction holds one repeated list of Speed readings at field 1 and nothing else, apart
/// from unknown fields.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class Prediction : pb::IMessage<Prediction>
    , pb::IBufferMessage
{
  /// <summary>
  /// Used by TrafficFlowWithPrediction's list codec to create each element.
  /// </summary>
  private static readonly pb::MessageParser<Prediction> _parser = new pb::MessageParser<Prediction>(() => new Prediction());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Prediction> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 in the shared descriptor's message list.
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Prediction() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Prediction(Prediction other) : this() {
    // Deep-clones the readings, so the copy can be edited without affecting the source.
    speed_ = other.speed_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Prediction Clone() {
    return new Prediction(this);
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 1;
  /// <summary>
  /// Field 1 here, so the tag is 1 × 8 + 2 = 10, unlike the Speed list in TrafficFlow, which uses
  /// 18.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.Speed> _repeated_speed_codec
      = pb::FieldCodec.ForMessage(10, global::TrafficFlow.Speed.Parser);
  /// <summary>
  /// Never null; a prediction with no readings has an empty list and serializes to zero bytes.
  /// </summary>
  private readonly pbc::RepeatedField<global::TrafficFlow.Speed> speed_ = new pbc::RepeatedField<global::TrafficFlow.Speed>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.Speed> Speed {
    get { return speed_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Prediction);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Prediction other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Requires the same readings in the same order.
    if(!speed_.Equals(other.speed_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list always contributes, even when empty.
    hash ^= speed_.GetHashCode();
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
    // Writes each Speed under tag 10; an empty list emits nothing.
    speed_.WriteTo(ref output, _repeated_speed_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Zero for an empty list with no unknown fields, which makes the enclosing element a 2-byte
    // entry of tag and zero length.
    size += speed_.CalculateSize(_repeated_speed_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Prediction other) {
    if (other == null) {
      return;
    }
    speed_.Add(other.speed_);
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
          // Each tag 10 occurrence adds one Speed in input order.
          speed_.AddEntriesFrom(ref input, _repeated_speed_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// A flow record with per-section predictions: an optional Location (field 1) and a repeated list
/// of SpeedVector entries (field 2).
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class TrafficFlowWithPredictionPerSection : pb::IMessage<TrafficFlowWithPredictionPerSection>
    , pb::IBufferMessage
{
  /// <summary>
  /// Used by TrafficFlowGroup's list codec to create each element before reading it.
  /// </summary>
  private static readonly pb::MessageParser<TrafficFlowWithPredictionPerSection> _parser = new pb::MessageParser<TrafficFlowWithPredictionPerSection>(() => new TrafficFlowWithPredictionPerSection());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TrafficFlowWithPredictionPerSection> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8, the ninth message registered in the static constructor.
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowWithPredictionPerSection() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowWithPredictionPerSection(TrafficFlowWithPredictionPerSection other) : this() {
    // Clones the Location through the backing field when present; null is kept as null.
    location_ = other.location_ != null ? other.location_.Clone() : null;
    // Deep-clones every SpeedVector element into a new list.
    speedVector_ = other.speedVector_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TrafficFlowWithPredictionPerSection Clone() {
    return new TrafficFlowWithPredictionPerSection(this);
  }

  /// <summary>Field number for the "location" field.</summary>
  public const int LocationFieldNumber = 1;
  /// <summary>
  /// Absence is null; there is no presence bit.
  /// </summary>
  private global::TrafficFlow.Location location_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::TrafficFlow.Location Location {
    get { return location_; }
    set {
      // No null check; null removes the location from output.
      location_ = value;
    }
  }

  /// <summary>Field number for the "speedVector" field.</summary>
  public const int SpeedVectorFieldNumber = 2;
  /// <summary>
  /// Tag 18 = field 2 × 8 + wire type 2; each SpeedVector is written length-prefixed.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.SpeedVector> _repeated_speedVector_codec
      = pb::FieldCodec.ForMessage(18, global::TrafficFlow.SpeedVector.Parser);
  /// <summary>
  /// Readonly and never null; keeps entries in wire order.
  /// </summary>
  private readonly pbc::RepeatedField<global::TrafficFlow.SpeedVector> speedVector_ = new pbc::RepeatedField<global::TrafficFlow.SpeedVector>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::TrafficFlow.SpeedVector> SpeedVector {
    get { return speedVector_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TrafficFlowWithPredictionPerSection);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TrafficFlowWithPredictionPerSection other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles null on either side before calling Location.Equals.
    if (!object.Equals(Location, other.Location)) return false;
    if(!speedVector_.Equals(other.speedVector_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // An absent location adds nothing to the hash.
    if (location_ != null) hash ^= Location.GetHashCode();
    hash ^= speedVector_.GetHashCode();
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
      // Tag 10 = field 1 × 8 + wire type 2.
      output.WriteRawTag(10);
      output.WriteMessage(Location);
    }
    speedVector_.WriteTo(ref output, _repeated_speedVector_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (location_ != null) {
      // Adds 1 tag byte plus the Location's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
    }
    size += speedVector_.CalculateSize(_repeated_speedVector_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TrafficFlowWithPredictionPerSection other) {
    if (other == null) {
      return;
    }
    if (other.location_ != null) {
      // Builds a new Location before merging, so other's instance is not shared.
      if (location_ == null) {
        Location = new global::TrafficFlow.Location();
      }
      Location.MergeFrom(other.Location);
    }
    // Keeps all existing entries and adds other's at the end, duplicates included.
    speedVector_.Add(other.speedVector_);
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
          if (location_ == null) {
            Location = new global::TrafficFlow.Location();
          }
          // Repeated tag 10 occurrences merge into one Location.
          input.ReadMessage(Location);
          break;
        }
        case 18: {
          // Each tag 18 occurrence adds one SpeedVector to the end of the list.
          speedVector_.AddEntriesFrom(ref input, _repeated_speedVector_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
