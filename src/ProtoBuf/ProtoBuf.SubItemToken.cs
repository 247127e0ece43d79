using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
namespace ProtoBuf
{
    using ProtoBuf.Meta;
    using UnityEngine;

    /// <summary>
    /// Tracks an open sub-object (between StartSubItem and EndSubItem)
    /// </summary>
    public struct SubItemToken
    {
        /// <summary>
        /// Opaque value passed back to EndSubItem; only code in this assembly can create it.
        /// </summary>
        internal readonly int value;
        internal SubItemToken(int value)
        {
            this.value = value;
        }
    }
}
