/*
 * Defines a protobuf-net container message that carries a repeated list of StoryEntityECont
 * records under field 1. Tags that match no member are stored in an extension object, so they are
 * kept on a round trip.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryEntityECont_Assemble")]
    public class StoryEntityECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null. Deserialization appends to this list, and callers add items
        /// through the getter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StoryEntityECont> _storyEntityEContList = new global::System.Collections.Generic.List<StoryEntityECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"storyEntityEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StoryEntityECont> storyEntityEContList
        {
            get { return _storyEntityEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the extension store only when createIfMissing asks for it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
