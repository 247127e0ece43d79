namespace ProtoBuf.Serializers
{
    using System;

    /// <summary>
    /// A serializer that wraps another (Tail) and converts between its type and the tail's.
    /// </summary>
    internal abstract class ProtoDecoratorBase : IProtoSerializer
    {
        protected readonly IProtoSerializer Tail;

        protected ProtoDecoratorBase(IProtoSerializer tail)
        {
            this.Tail = tail;
        }

        public abstract System.Type ExpectedType { get; }

        public abstract bool RequiresOldValue { get; }

        public abstract bool ReturnsValue { get; }

        public abstract object Read(object value, ProtoReader source);

        public abstract void Write(object value, ProtoWriter dest);
    }
}
