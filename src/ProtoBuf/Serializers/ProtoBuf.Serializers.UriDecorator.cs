/*
 * Carries System.Uri values over an inner string serializer. Write sends the absolute form to the
 * tail, and Read turns the tail's string back into a Uri.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine;
namespace ProtoBuf.Serializers
{
    using System;
    using UnityEngine;

    internal sealed class UriDecorator : ProtoDecoratorBase
    {
        private static readonly System.Type expectedType = typeof(System.Uri);

        public UriDecorator(ProtoBuf.Meta.TypeModel model, IProtoSerializer tail) : base(tail)
        {
        }

        public override object Read(object value, ProtoReader source)
        {
            string uriString = (string) Tail.Read(null, source);
            // An empty string becomes null. A non-empty relative or malformed string makes the Uri
            // constructor throw UriFormatException.
            return ((uriString.Length == 0) ? null : new System.Uri(uriString));
        }

        public override void Write(object value, ProtoWriter dest)
        {
            // AbsoluteUri throws InvalidOperationException for a relative Uri, so only absolute
            // instances can be written.
            Tail.Write(((System.Uri) value).AbsoluteUri, dest);
        }

        public override System.Type ExpectedType =>
            expectedType;

        public override bool RequiresOldValue =>
            false;

        public override bool ReturnsValue =>
            true;
    }
}
