/*
 * Serializes ulong members through ProtoReader.ReadUInt64 and ProtoWriter.WriteUInt64. The old
 * value is never required, and Read returns what it decoded.
 */
namespace ProtoBuf.Serializers
{
    using ProtoBuf.Meta;
    using System;
    using UnityEngine;

    internal sealed class UInt64Serializer : IProtoSerializer
    {
        private static readonly System.Type expectedType = typeof(ulong);

        public UInt64Serializer(TypeModel model)
        {
        }

        public System.Type ExpectedType =>
            expectedType;

        bool IProtoSerializer.RequiresOldValue =>
            false;

        bool IProtoSerializer.ReturnsValue =>
            true;

        public object Read(object value, ProtoReader source) =>
            source.ReadUInt64();

        public void Write(object value, ProtoWriter dest)
        {
            // Only a boxed ulong unboxes here; a boxed long, for example, throws
            // InvalidCastException.
            ProtoWriter.WriteUInt64((ulong) value, dest);
        }
    }
}
