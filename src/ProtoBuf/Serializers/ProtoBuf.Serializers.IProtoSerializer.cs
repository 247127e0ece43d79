namespace ProtoBuf.Serializers
{
    using System;

    /// <summary>
    /// A serializer for one type: reads it from and writes it to the protobuf stream.
    /// </summary>
    internal interface IProtoSerializer
    {
        /// <summary>
        /// The type this serializer reads and writes.
        /// </summary>
        System.Type ExpectedType { get; }

        /// <summary>
        /// Whether Read needs the existing value (to merge into it).
        /// </summary>
        bool RequiresOldValue { get; }

        /// <summary>
        /// Whether Read returns the value it read; when false it fills the value it was given.
        /// </summary>
        bool ReturnsValue { get; }

        object Read(object value, ProtoReader source);

        void Write(object value, ProtoWriter dest);
    }
}
