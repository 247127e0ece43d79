/*
 * Holds a repeated SpiritFantasyECont field at tag 1, letting a full list of those entries travel
 * as one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpiritFantasyECont_Assemble")]
        public class SpiritFantasyECont_Assemble : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Created once with the object and never replaced. Each element is written as its own
            /// embedded message, and an empty list writes nothing for tag 1.
            /// </summary>
            private readonly global::System.Collections.Generic.List<SpiritFantasyECont> _spiritFantasyEContList = new global::System.Collections.Generic.List<SpiritFantasyECont>();
            [global::ProtoBuf.ProtoMember(1, Name = @"spiritFantasyEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<SpiritFantasyECont> spiritFantasyEContList
            {
                get { return _spiritFantasyEContList; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
