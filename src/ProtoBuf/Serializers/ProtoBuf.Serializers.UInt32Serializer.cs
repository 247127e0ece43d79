/*
 * Handles uint members by delegating to ProtoReader.ReadUInt32 and ProtoWriter.WriteUInt32. It
 * reports no need for the existing value and returns the freshly read one.
 */
namespace ProtoBuf.Serializers
{
    using ProtoBuf.Meta;
    using System;
    using UnityEngine;

    internal sealed class UInt32Serializer : IProtoSerializer
    {
        private static readonly System.Type expectedType = typeof(uint);

        public UInt32Serializer(TypeModel model)
        {
        }

        public System.Type ExpectedType =>
            expectedType;

        bool IProtoSerializer.RequiresOldValue =>
            false;

        bool IProtoSerializer.ReturnsValue =>
            true;

        public object Read(object value, ProtoReader source) =>
            source.ReadUInt32();

        public void Write(object value, ProtoWriter dest)
        {
            // Unboxing requires exactly a boxed uint; any other boxed type throws
            // InvalidCastException.
            ProtoWriter.WriteUInt32((uint) value, dest);
        }
    }
}
