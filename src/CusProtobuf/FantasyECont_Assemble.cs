/*
 * Wraps a repeated FantasyECont field at tag 1, so a whole table of entries can be read or written
 * as one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FantasyECont_Assemble")]
        public class FantasyECont_Assemble : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Readonly and exposed with no setter, so the list is filled in place. Callers add to
            /// it, and deserializing into an existing instance appends rather than replaces.
            /// </summary>
            private readonly global::System.Collections.Generic.List<FantasyECont> _fantasyEContList = new global::System.Collections.Generic.List<FantasyECont>();
            [global::ProtoBuf.ProtoMember(1, Name = @"fantasyEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<FantasyECont> fantasyEContList
            {
                get { return _fantasyEContList; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
