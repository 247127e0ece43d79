// Stands in for SLua's attributes, flags and ByteArray.
using System;

namespace SLua
{
    /// <summary>
    /// Marks a class exported to Lua. A code-generation marker only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a class holding a static GetBindList() that returns the registration routines of its
    /// types. LuaSvr.init runs the lists in the order of this number.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;

        public LuaBinderAttribute(int order)
        {
            this.order = order;
        }
    }

    /// <summary>
    /// What LuaSvr.init opens. The standard Lua libraries are always open; LSF_EXTLIB asks for
    /// SLua's extra native libraries, which this build doesn't carry; LSF_DEBUG keeps the debug
    /// library (it is open in every mode here).
    /// </summary>
    [Flags]
    public enum LuaSvrFlag
    {
        LSF_BASIC = 0,
        LSF_DEBUG = 1,
        LSF_EXTLIB = 2,
        LSF_3RDDLL = 4,
    }

    /// <summary>
    /// A block of bytes handed between C# and Lua. Lua holds it as an object (SLua.ByteArray):
    /// SLua.ByteArray(s) makes one from a Lua string, ba.data gives the bytes as a Lua string.
    /// </summary>
    public class ByteArray
    {
        byte[] bytes;

        public ByteArray()
        {
            bytes = new byte[0];
        }

        public ByteArray(byte[] data)
        {
            bytes = data ?? new byte[0];
        }

        public byte[] data
        {
            get { return bytes; }
            set { bytes = value ?? new byte[0]; }
        }

        public int Length
        {
            get { return bytes.Length; }
        }
    }
}
