/*
 * Defines protobuf-net message contracts for task-related requests, responses and pushes. Each
 * class is a plain holder whose attributes fix field numbers and wire formats. Scalar ints are
 * written as plain varints. Required ints are always written. Optional ints sit in a nullable
 * backing field paired with a Specified property and ShouldSerialize/Reset methods, which
 * protobuf-net finds by name to decide whether to emit them. Repeated fields are read-only lists
 * that the serializer fills in place. Every class implements IExtensible, so fields with unknown
 * numbers survive a read-and-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace CusProtobuf
{
    /// <summary>
    /// TaskInitRsp carries two repeated fields and no error code. An empty list writes no bytes for
    /// its field, so a receiver cannot tell an empty list from an absent one.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"TaskInitRsp")]
    public class TaskInitRsp : IExtensible
    {

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded elements to this
        /// instance instead of replacing it. Decoding into an object that already holds items
        /// appends to them. Senders fill it with Add or AddRange.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _finishList = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// Not marked packed, so each int is written as its own field-1 entry holding a plain
        /// varint. Under TwosComplement a negative value costs ten bytes, because it is not
        /// zigzag-encoded.
        /// </summary>
        [ProtoMember(1, Name = @"finishList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> finishList
        {
            get { return _finishList; }
        }

        /// <summary>
        /// Elements are written as length-prefixed nested messages, one field-2 entry per task in
        /// list order, and are read back in that same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PDoingTask> _doingList = new global::System.Collections.Generic.List<PDoingTask>();

        [ProtoMember(2, Name = @"doingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PDoingTask> doingList
        {
            get { return _doingList; }
        }

        /// <summary>
        /// Holds wire fields whose numbers this contract does not declare. It stays null until the
        /// library needs to store or read such data.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this hook off the public surface.
        /// Extensible.GetExtensionObject creates the backing store on demand only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// AcceptTaskReq has one required field, so a message with taskId 0 still writes field 1 with
    /// value 0 instead of omitting it.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"AcceptTaskReq")]
    public class AcceptTaskReq : IExtensible
    {
        private int _taskId;

        /// <summary>
        /// IsRequired makes protobuf-net emit the field even when it holds the int default of 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, ProtoContract(Name = @"AcceptTaskRsp")]
    public class AcceptTaskRsp : IExtensible
    {
        /// <summary>
        /// The nullable backing field is what separates "not sent" (null) from "sent as 0". The
        /// public int property hides that difference.
        /// </summary>
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            // A null value reads as 0, so check errCodeSpecified before treating 0 as a real code.
            get { return _errCode ?? default(int); }
            // Any assignment, including 0, marks the field as present and causes it to be
            // serialized.
            set { _errCode = value; }
        }

        /// <summary>
        /// XmlIgnore keeps this helper out of XmlSerializer output, and Browsable(false) hides it
        /// from property grids. It still drives protobuf presence through ShouldSerializeerrCode.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            // The setter acts only when the requested state differs from the current one. On a
            // fresh object, setting true finds null, so it stores errCode, which reads 0; the
            // field is now present with value 0. After errCode = 5, setting false stores null, and
            // errCode then reads 0. Setting true while the value is 5 leaves 5 untouched.
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        /// <summary>
        /// protobuf-net finds this private method by the ShouldSerialize prefix plus the member
        /// name, and skips field 1 when it returns false. Renaming the property without renaming
        /// this method breaks that link.
        /// </summary>
        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        /// <summary>
        /// The Reset-prefixed method follows the same naming convention. It clears presence by
        /// setting errCodeSpecified to false, which nulls the backing field.
        /// </summary>
        private void ReseterrCode() { errCodeSpecified = false; }
        /// <summary>
        /// This optional member is a reference type, so its presence is simply non-null and it
        /// needs no Specified companion.
        /// </summary>
        private PDoingTask _task;

        [ProtoMember(2, IsRequired = false, Name = @"task", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PDoingTask task
        {
            get { return _task; }
            set { _task = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// FinishTaskReq has the same shape as AcceptTaskReq: one required varint at field 1.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"FinishTaskReq")]
    public class FinishTaskReq : IExtensible
    {
        private int _taskId;

        [ProtoMember(1, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// FinishTaskRsp combines an optional errCode with a required taskId, so the id is always
    /// written, even when errCode is set and the id is 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"FinishTaskRsp")]
    public class FinishTaskRsp : IExtensible
    {
        private int? _errCode;

        /// <summary>
        /// Uses the same presence pattern as AcceptTaskRsp: nullable storage, a Specified property
        /// and the convention methods.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            // Turning presence on keeps any existing value or stores 0; turning it off discards
            // the value.
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }

        private int _taskId;

        /// <summary>
        /// Unlike field 1 above, field 2 is required, so it is emitted on every write whatever
        /// errCode holds.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {

            get { return _taskId; }
            set { _taskId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// UpdateTaskRsp is a bare list message. With no extension data and an empty taskList, it
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"UpdateTaskRsp")]
    public class UpdateTaskRsp : IExtensible
    {
        /// <summary>
        /// The same readonly-list rule as in TaskInitRsp applies: reusing an instance for a second
        /// decode appends instead of replacing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PDoingTask> _taskList = new global::System.Collections.Generic.List<PDoingTask>();

        [ProtoMember(1, Name = @"taskList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PDoingTask> taskList
        {
            get { return _taskList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// CompleteStoryReq carries a single required id under field 1, written as a varint even when
    /// it is 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CompleteStoryReq")]
    public class CompleteStoryReq : IExtensible
    {
        private int _storyId;

        [ProtoMember(1, IsRequired = true, Name = @"storyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int storyId
        {
            get { return _storyId; }
            set { _storyId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// TaskDropRsp pairs two required ints. Both are always written, so a receiver always gets
    /// itemNum, even when it is 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"TaskDropRsp")]
    public class TaskDropRsp : IExtensible
    {

        private int _itemId;

        [ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private int _itemNum;

        /// <summary>
        /// A negative count at field 2 would be encoded as a ten-byte varint, because
        /// TwosComplement does not zigzag.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }

        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// GetDailyTaskReq declares no fields. A fresh instance serializes to zero bytes, and only
    /// extension data could add content.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetDailyTaskReq")]
    public class GetDailyTaskReq : IExtensible
    {

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// GetDailyTaskRsp carries only the optional errCode. When errCodeSpecified is false, the whole
    /// message is empty on the wire.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetDailyTaskRsp")]
    public class GetDailyTaskRsp : IExtensible
    {
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            // As elsewhere, setting presence to true on an unset field makes it present with value
            // 0.
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// DailyTaskInfoRsp has four required ints at fields 1 to 4, so every write emits all four,
    /// even when they are zero.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DailyTaskInfoRsp")]
    public class DailyTaskInfoRsp : IExtensible
    {
        private int _taskNum;

        [ProtoMember(1, IsRequired = true, Name = @"taskNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskNum
        {
            get { return _taskNum; }
            set { _taskNum = value; }
        }

        private int _taskId;

        [ProtoMember(2, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        private int _rewardGold;

        [ProtoMember(3, IsRequired = true, Name = @"rewardGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardGold
        {
            get { return _rewardGold; }
            set { _rewardGold = value; }
        }

        private int _refresh;

        /// <summary>
        /// These properties are plain ints with no presence tracking. Once read, a value the sender
        /// omitted looks the same as 0.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refresh
        {
            get { return _refresh; }
            set { _refresh = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// FinishAllDailyTaskReq, like GetDailyTaskReq, has no declared fields and encodes to nothing
    /// unless extension data is attached.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"FinishAllDailyTaskReq")]
    public class FinishAllDailyTaskReq : IExtensible
    {

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// FinishAllDailyTaskRsp reports only an optional errCode; the presence notes on AcceptTaskRsp
    /// apply unchanged.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"FinishAllDailyTaskRsp")]
    public class FinishAllDailyTaskRsp : IExtensible
    {
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// QuickFinishTaskReq has one required taskId at field 1, always written.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"QuickFinishTaskReq")]
    public class QuickFinishTaskReq : IExtensible
    {
        private int _taskId;
        [ProtoMember(1, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// QuickFinishTaskRsp has the same shape as FinishTaskRsp: an optional errCode at field 1 and a
    /// required taskId at field 2.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"QuickFinishTaskRsp")]
    public class QuickFinishTaskRsp : IExtensible
    {
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }

        private int _taskId;

        [ProtoMember(2, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {

            get { return _taskId; }
            set { _taskId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// RewardDailyTaskReq declares no fields.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RewardDailyTaskReq")]
    public class RewardDailyTaskReq : IExtensible
    {

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// RewardDailyTaskRsp has an optional errCode plus a required rewardGold at field 2, which is
    /// written even when errCode is set.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RewardDailyTaskRsp")]
    public class RewardDailyTaskRsp : IExtensible
    {
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }

        private int _rewardGold;

        [ProtoMember(2, IsRequired = true, Name = @"rewardGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardGold
        {

            get { return _rewardGold; }
            set { _rewardGold = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// DeleteTaskRsp carries bare int ids as a repeated field. UpdateTaskRsp, by contrast, sends
    /// whole nested PDoingTask messages under the same field name.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DeleteTaskRsp")]
    public class DeleteTaskRsp : IExtensible
    {

        private readonly global::System.Collections.Generic.List<int> _taskList = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// These are unpacked repeated varints: each id is its own field-1 entry, so every element
        /// adds a tag byte to the wire size.
        /// </summary>
        [ProtoMember(1, Name = @"taskList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> taskList
        {
            get { return _taskList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// GiveUpTaskReq has one required taskId at field 1.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GiveUpTaskReq")]
    public class GiveUpTaskReq : IExtensible
    {
        private int _taskId;

        [ProtoMember(1, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// GiveUpTaskRsp makes both fields optional, so either may be missing. Check errCodeSpecified
    /// and taskIdSpecified before trusting a 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GiveUpTaskRsp")]
    public class GiveUpTaskRsp : IExtensible
    {
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }

        /// <summary>
        /// This second nullable backing field follows the errCode presence rules independently, so
        /// each field can be present or absent on its own.
        /// </summary>
        private int? _taskId;

        [ProtoMember(2, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId ?? default(int); }
            set { _taskId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskIdSpecified
        {
            get { return _taskId != null; }
            // With nothing set, taskIdSpecified = true stores 0 and makes field 2 present.
            // errCodeSpecified stays false, so field 1 is still skipped.
            set { if (value == (_taskId == null)) _taskId = value ? taskId : (int?)null; }
        }

        /// <summary>
        /// Matched by name to the taskId property; protobuf-net consults it when deciding whether
        /// to write field 2.
        /// </summary>
        private bool ShouldSerializetaskId() { return taskIdSpecified; }

        private void ResettaskId() { taskIdSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// GetGuildTaskReq declares no fields.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGuildTaskReq")]
    public class GetGuildTaskReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// GetGuildTaskRsp has the same two optional fields as GiveUpTaskRsp, with the same independent
    /// presence rules.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGuildTaskRsp")]
    public class GetGuildTaskRsp : IExtensible
    {
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }

        private int? _taskId;

        [ProtoMember(2, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId ?? default(int); }
            set { _taskId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskIdSpecified
        {
            get { return _taskId != null; }
            set { if (value == (_taskId == null)) _taskId = value ? taskId : (int?)null; }
        }

        private bool ShouldSerializetaskId() { return taskIdSpecified; }

        private void ResettaskId() { taskIdSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// RewardGuildTaskReq declares no fields.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RewardGuildTaskReq")]
    public class RewardGuildTaskReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// In RewardGuildTaskRsp, both errCode and taskReward are optional. Compare RewardDailyTaskRsp,
    /// where the reward field is required.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RewardGuildTaskRsp")]
    public class RewardGuildTaskRsp : IExtensible
    {
        private int? _errCode;

        [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() { return errCodeSpecified; }

        private void ReseterrCode() { errCodeSpecified = false; }

        private int? _taskReward;

        [ProtoMember(2, IsRequired = false, Name = @"taskReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskReward
        {
            get { return _taskReward ?? default(int); }
            set { _taskReward = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskRewardSpecified
        {
            get { return _taskReward != null; }
            // After taskReward = 10, setting this to false stores null. Setting it back to true
            // then stores 0, not 10.
            set { if (value == (_taskReward == null)) _taskReward = value ? taskReward : (int?)null; }
        }

        private bool ShouldSerializetaskReward() { return taskRewardSpecified; }

        private void ResettaskReward() { taskRewardSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// GuildTaskInfoRsp matches DailyTaskInfoRsp field for field, except that field 3 is named
    /// taskReward. All four fields are required varints.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GuildTaskInfoRsp")]
    public class GuildTaskInfoRsp : IExtensible
    {
        private int _taskNum;

        [ProtoMember(1, IsRequired = true, Name = @"taskNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskNum
        {
            get { return _taskNum; }
            set { _taskNum = value; }
        }

        private int _taskId;

        [ProtoMember(2, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        private int _taskReward;

        [ProtoMember(3, IsRequired = true, Name = @"taskReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskReward
        {
            get { return _taskReward; }
            set { _taskReward = value; }
        }

        private int _refresh;

        [ProtoMember(4, IsRequired = true, Name = @"refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refresh
        {
            get { return _refresh; }
            set { _refresh = value; }
        }

        /// <summary>
        /// As in every class here, unknown field numbers read from the wire are kept here and
        /// written back on the next serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
