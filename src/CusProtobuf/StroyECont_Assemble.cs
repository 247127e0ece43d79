/*
 * Wraps every StroyECont entry in one message as a repeated field at tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace CusProtobuf
{
		[global::System.Serializable, ProtoContract(Name = @"StroyECont_Assemble")]
        public class StroyECont_Assemble : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Get-only and readonly, so the list is populated by adding items. Reading a message
            /// into an instance that already holds entries adds to them instead of replacing them.
            /// </summary>
            private readonly global::System.Collections.Generic.List<StroyECont> _stroyEContList = new global::System.Collections.Generic.List<StroyECont>();
            [global::ProtoBuf.ProtoMember(1, Name = @"stroyEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<StroyECont> stroyEContList
            {
                get { return _stroyEContList; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
