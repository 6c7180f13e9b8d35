/*
 * Defines Protocol Buffers message classes for a traffic flow schema. SpeedVector carries a
 * MinutesInFuture value and a repeated list of SectionSpeed entries. SectionSpeed carries a start
 * offset, an optional nested Speed message and a RoadClosure flag. SpeedCondition carries a
 * LaneType enum. Each class reads itself with MergeFrom(CodedInputStream) through its static
 * Parser and writes itself with WriteTo, and CalculateSize must agree byte for byte with WriteTo.
 * Fields holding 0, false or the default enum value are neither written nor counted, and tags the
 * code does not recognise are kept in _unknownFields so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrafficFlow {
#region Messages
/// <summary>
///*
/// Represents a speed vector time series
/// </summary>
public sealed class SpeedVector : pb::IMessage<SpeedVector> {
  /// <summary>
  /// A shared parser creates an empty SpeedVector and fills it through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<SpeedVector> _parser = new pb::MessageParser<SpeedVector>(() => new SpeedVector());
  /// <summary>
  /// Holds fields read from the input that this class has no case for. It stays null until the
  /// first unknown tag arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>Field number for the "MinutesInFuture" field.</summary>
  public const int MinutesInFutureFieldNumber = 1;
  private uint minutesInFuture_;

  /// <summary>
  /// Tag 18 is field 2 with wire type 2, computed as (2 &lt;&lt; 3) | 2, so each SectionSpeed is
  /// read and written as a length-delimited nested message.
  /// </summary>
  private static readonly pb::FieldCodec<global::TrafficFlow.SectionSpeed> _repeated_sectionSpeed_codec
      = pb::FieldCodec.ForMessage(18, global::TrafficFlow.SectionSpeed.Parser);
  private readonly pbc::RepeatedField<global::TrafficFlow.SectionSpeed> sectionSpeed_ = new pbc::RepeatedField<global::TrafficFlow.SectionSpeed>();
  /// <summary>Field number for the "SectionSpeed" field.</summary>
  public const int SectionSpeedFieldNumber = 2;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SpeedVector> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 selects this message from the reflection file descriptor's message list, so it must
    // match the message order in ProtobufTrafficFlowV8Reflection.
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[9]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpeedVector() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpeedVector(SpeedVector other) : this() {
    minutesInFuture_ = other.minutesInFuture_;
    // Cloning the repeated field also clones each SectionSpeed it contains, so the copy shares no
    // mutable messages with the original.
    sectionSpeed_ = other.sectionSpeed_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpeedVector Clone() {
    return new SpeedVector(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MinutesInFuture {
    get { return minutesInFuture_; }
    set {
      minutesInFuture_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TrafficFlow.SectionSpeed> SectionSpeed {
    get { return sectionSpeed_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SpeedVector);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SpeedVector other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MinutesInFuture != other.MinutesInFuture) return false;
    // RepeatedField equality compares the two lists element by element and in order, so the same
    // sections in a different order are not equal.
    if(!sectionSpeed_.Equals(other.sectionSpeed_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Hashes are combined by XOR starting from 1, and default values are skipped, matching the
    // fields that WriteTo leaves out.
    if (MinutesInFuture != 0) hash ^= MinutesInFuture.GetHashCode();
    hash ^= sectionSpeed_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MinutesInFuture != 0) {
      // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0. MinutesInFuture is
      // written only when it is non-zero.
      output.WriteRawTag(8);
      output.WriteUInt32(MinutesInFuture);
    }
    // An empty list writes no bytes.
    sectionSpeed_.WriteTo(output, _repeated_sectionSpeed_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MinutesInFuture != 0) {
      // This counts one tag byte plus the varint length. For example, MinutesInFuture = 300 takes
      // 2 varint bytes, so the field adds 3 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinutesInFuture);
    }
    size += sectionSpeed_.CalculateSize(_repeated_sectionSpeed_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SpeedVector other) {
    if (other == null) {
      return;
    }
    if (other.MinutesInFuture != 0) {
      MinutesInFuture = other.MinutesInFuture;
    }
    // Merging appends the other message's sections after the existing ones instead of replacing
    // them, while a non-zero scalar overwrites the current value.
    sectionSpeed_.Add(other.sectionSpeed_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current message limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unrecognised tag is stored in full, so a later WriteTo re-emits it after the known
          // fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          MinutesInFuture = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 adds one more entry, so repeated occurrences in the stream
          // accumulate in the list.
          sectionSpeed_.AddEntriesFrom(input, _repeated_sectionSpeed_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///*
/// Represents a fragment of a speed vector, namely a section
/// </summary>
public sealed class SectionSpeed : pb::IMessage<SectionSpeed> {
  private static readonly pb::MessageParser<SectionSpeed> _parser = new pb::MessageParser<SectionSpeed>(() => new SectionSpeed());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>Field number for the "StartOffsetInMeters" field.</summary>
  public const int StartOffsetInMetersFieldNumber = 1;
  private uint startOffsetInMeters_;

  /// <summary>Field number for the "Speed" field.</summary>
  public const int SpeedFieldNumber = 2;
  /// <summary>
  /// Null means the Speed field is absent. In that case it is not written, and it is not included
  /// in the size, hash or equality beyond the null check.
  /// </summary>
  private global::TrafficFlow.Speed speed_;

  /// <summary>Field number for the "RoadClosure" field.</summary>
  public const int RoadClosureFieldNumber = 3;
  private bool roadClosure_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SectionSpeed> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[10]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SectionSpeed() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SectionSpeed(SectionSpeed other) : this() {
    startOffsetInMeters_ = other.startOffsetInMeters_;
    // The nested Speed is cloned only when present, so the copy's Speed stays null whenever the
    // source's is null.
    speed_ = other.speed_ != null ? other.speed_.Clone() : null;
    roadClosure_ = other.roadClosure_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SectionSpeed Clone() {
    return new SectionSpeed(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint StartOffsetInMeters {
    get { return startOffsetInMeters_; }
    set {
      startOffsetInMeters_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TrafficFlow.Speed Speed {
    get { return speed_; }
    set {
      speed_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RoadClosure {
    get { return roadClosure_; }
    set {
      roadClosure_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SectionSpeed);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SectionSpeed other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (StartOffsetInMeters != other.StartOffsetInMeters) return false;
    // object.Equals treats two null Speed values as equal and otherwise defers to Speed's own
    // Equals.
    if (!object.Equals(Speed, other.Speed)) return false;
    if (RoadClosure != other.RoadClosure) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (StartOffsetInMeters != 0) hash ^= StartOffsetInMeters.GetHashCode();
    if (speed_ != null) hash ^= Speed.GetHashCode();
    if (RoadClosure != false) hash ^= RoadClosure.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (StartOffsetInMeters != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(StartOffsetInMeters);
    }
    if (speed_ != null) {
      // Tag 18 marks field 2 as a length-delimited nested message. WriteMessage writes its length
      // prefix followed by its bytes.
      output.WriteRawTag(18);
      output.WriteMessage(Speed);
    }
    if (RoadClosure != false) {
      // Tag 24 is field 3 as a varint, computed as (3 << 3) | 0. RoadClosure is written only when
      // it is true.
      output.WriteRawTag(24);
      output.WriteBool(RoadClosure);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (StartOffsetInMeters != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartOffsetInMeters);
    }
    if (speed_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Speed);
    }
    if (RoadClosure != false) {
      // A true bool always takes one tag byte and one value byte.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SectionSpeed other) {
    if (other == null) {
      return;
    }
    if (other.StartOffsetInMeters != 0) {
      StartOffsetInMeters = other.StartOffsetInMeters;
    }
    if (other.speed_ != null) {
      // Speed is created on demand so that its fields are merged into the existing message instead
      // of replacing it.
      if (speed_ == null) {
        speed_ = new global::TrafficFlow.Speed();
      }
      Speed.MergeFrom(other.Speed);
    }
    if (other.RoadClosure != false) {
      RoadClosure = other.RoadClosure;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          StartOffsetInMeters = input.ReadUInt32();
          break;
        }
        case 18: {
          // When tag 18 appears more than once, every occurrence is merged into the same Speed
          // instance.
          if (speed_ == null) {
            speed_ = new global::TrafficFlow.Speed();
          }
          input.ReadMessage(speed_);
          break;
        }
        case 24: {
          RoadClosure = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// A message with a single LaneType field, following the same read, write, merge and clone pattern
/// as the other classes.
/// </summary>
public sealed class SpeedCondition : pb::IMessage<SpeedCondition> {
  private static readonly pb::MessageParser<SpeedCondition> _parser = new pb::MessageParser<SpeedCondition>(() => new SpeedCondition());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>Field number for the "LaneType" field.</summary>
  public const int LaneTypeFieldNumber = 1;
  /// <summary>
  /// LaneUnknown is the default, so it is what an empty message or a missing field reads as.
  /// </summary>
  private global::TrafficFlow.LaneType laneType_ = global::TrafficFlow.LaneType.LaneUnknown;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SpeedCondition> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TrafficFlow.ProtobufTrafficFlowV8Reflection.Descriptor.MessageTypes[11]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpeedCondition() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpeedCondition(SpeedCondition other) : this() {
    laneType_ = other.laneType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpeedCondition Clone() {
    return new SpeedCondition(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TrafficFlow.LaneType LaneType {
    get { return laneType_; }
    set {
      laneType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SpeedCondition);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SpeedCondition other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LaneType != other.LaneType) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (LaneType != global::TrafficFlow.LaneType.LaneUnknown) hash ^= LaneType.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A LaneType equal to LaneUnknown produces no bytes, so it cannot be told apart from an absent
    // field after a round trip.
    if (LaneType != global::TrafficFlow.LaneType.LaneUnknown) {
      output.WriteRawTag(8);
      output.WriteEnum((int) LaneType);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (LaneType != global::TrafficFlow.LaneType.LaneUnknown) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LaneType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SpeedCondition other) {
    if (other == null) {
      return;
    }
    if (other.LaneType != global::TrafficFlow.LaneType.LaneUnknown) {
      LaneType = other.LaneType;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // The raw integer is cast to LaneType without a range check, so numbers with no named
          // member are still stored and written back as read.
          laneType_ = (global::TrafficFlow.LaneType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
