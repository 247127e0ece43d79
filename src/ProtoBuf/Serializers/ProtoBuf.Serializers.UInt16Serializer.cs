/*
 * Reads and writes ushort values for a protobuf member. It returns a fresh value and never needs
 * the old one, so Read ignores its value argument.
 */
namespace ProtoBuf.Serializers
{
    using System;
    using UnityEngine;

    internal class UInt16Serializer : IProtoSerializer
    {
        private static readonly System.Type expectedType = typeof(ushort);

        public UInt16Serializer(ProtoBuf.Meta.TypeModel model)
        {
        }

        public virtual System.Type ExpectedType =>
            expectedType;

        bool IProtoSerializer.RequiresOldValue =>
            false;

        bool IProtoSerializer.ReturnsValue =>
            true;

        public virtual object Read(object value, ProtoReader source) =>
            source.ReadUInt16();

        public virtual void Write(object value, ProtoWriter dest)
        {
            // This is an unboxing cast, so value must be a boxed ushort; a boxed int or other
            // numeric type throws InvalidCastException.
            ProtoWriter.WriteUInt16((ushort) value, dest);
        }
    }
}
