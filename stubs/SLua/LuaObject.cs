// Stands in for SLua's LuaObject, the base class of every Lua_* binder: how a type is laid out for
// scripts (a global table under its Lua name holding static members and the constructor, and an
// instance metatable holding methods and {get,set} property pairs, each with a parent chain), how
// C# values are pushed to Lua and read back, and overload matching. Work is done on KeraLua's
// Lua 5.4.
//
// Values: nil/bool/numbers/strings as Lua values, enums as integers, byte[] as a Lua string, Vector2/3/4, Quaternion, Color and Rect as tables {x=,y=,...}, arrays as sequences, a number read as an object as a double (as SLua does),
// Lua tables and functions as LuaTable/LuaFunction, every other object as a userdata with its
// type's metatable (the nearest registered base type's when its own isn't registered).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using LuaInterface;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;
using LuaRegistry = KeraLua.LuaRegistry;

namespace SLua
{
    /// <summary>
    /// Exposes C# types and values to Lua 5.4 through KeraLua. A type is registered in three steps:
    /// getTypeTable pushes a static and an instance table, the addMember overloads fill them (a
    /// method name ending in "_s" goes to the static table without the suffix), and
    /// createTypeMetatable passes both, with the constructor and type keys, to a Lua routine held
    /// in the registry, runs it under a traceback handler, then pops them and records the type.
    /// pushVar turns C# values into Lua values by their type and hands other objects to pushObject,
    /// which keeps each object in the state's cache and reuses its stored userdata (an 8-byte block
    /// with a tag and the cache index) when one is still there. checkVar and the check* helpers
    /// read values back and throw on a mismatch, while matchType only tests types so that overloads
    /// can be chosen. The Lua_SLua_ByteArray binders answer true followed by their results, or
    /// false and a message through error.
    /// </summary>
    public class LuaObject
    {
        const int Magic = 0x534C5541;

        // The fields of the value types Lua sees as tables; a missing "a" of a Color reads as 1.
        static readonly Dictionary<Type, string[]> valueFields = new Dictionary<Type, string[]>
        {
            { typeof(UnityEngine.Vector2), new[] { "x", "y" } },
            { typeof(UnityEngine.Vector3), new[] { "x", "y", "z" } },
            { typeof(UnityEngine.Vector4), new[] { "x", "y", "z", "w" } },
            { typeof(UnityEngine.Quaternion), new[] { "x", "y", "z", "w" } },
            { typeof(UnityEngine.Color), new[] { "r", "g", "b", "a" } },
            { typeof(UnityEngine.Rect), new[] { "x", "y", "width", "height" } },
        };
        static readonly Dictionary<string, MemberInfo> valueMembers = new Dictionary<string, MemberInfo>();

        // --- type layout ---------------------------------------------------------------------

        /// <summary>
        /// Starts a type's registration: pushes its static table and its instance table. The
        /// global table under the dotted Lua name is made by createTypeMetatable.
        /// </summary>
        public static void getTypeTable(IntPtr l, string t)
        {
            KLua k = LuaState.lua(l);
            k.NewTable();
            k.NewTable();
            pushString(k, t);
            k.SetField(-3, "__fullname");
        }

        /// <summary>Pushes the global table under the dotted name t (made when missing).</summary>
        public static void getEnumTable(IntPtr l, string t)
        {
            LuaState s = LuaState.get(l);
            KLua k = LuaState.lua(l);
            int err = pushTraceback(s, k);
            k.RawGetInteger(LuaRegistry.Index, s.refGetPath);
            pushString(k, t);
            k.PushBoolean(true);
            if (k.PCall(2, 1, err) != KeraLua.LuaStatus.OK)
            {
                string msg = toString(k, -1);
                k.SetTop(err - 1);
                throw new Exception(msg);
            }
            k.Remove(err);
        }

        /// <summary>Sets name = v in the table on top (an enum table).</summary>
        public static void addMember(IntPtr l, int v, string name)
        {
            KLua k = LuaState.lua(l);
            k.PushInteger(v);
            k.SetField(-2, name);
        }

        /// <summary>
        /// Adds a method under its C# name; a name ending in "_s" goes, without the suffix, to the
        /// static table, any other to the instance table.
        /// </summary>
        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            string name = func.Method.Name;
            if (name.EndsWith("_s"))
            {
                addMember(l, func, false, name.Substring(0, name.Length - 2));
            }
            else
            {
                addMember(l, func, true, name);
            }
        }

        public static void addMember(IntPtr l, LuaCSFunction func, bool instance)
        {
            string name = func.Method.Name;
            if (name.EndsWith("_s"))
            {
                name = name.Substring(0, name.Length - 2);
            }
            addMember(l, func, instance, name);
        }

        static void addMember(IntPtr l, LuaCSFunction func, bool instance, string name)
        {
            LuaState s = LuaState.get(l);
            KLua k = LuaState.lua(l);
            s.pushWrapped(k, func);
            k.SetField(instance ? -2 : -3, name);
        }

        /// <summary>Adds a property as a {get, set} pair; a null get or set leaves that side out.</summary>
        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            LuaState s = LuaState.get(l);
            KLua k = LuaState.lua(l);
            k.CreateTable(2, 0);
            if (get != null)
            {
                s.pushWrapped(k, get);
                k.RawSetInteger(-2, 1);
            }
            if (set != null)
            {
                s.pushWrapped(k, set);
                k.RawSetInteger(-2, 2);
            }
            k.SetField(instance ? -2 : -3, name);
        }

        public static void createTypeMetatable(IntPtr l, Type self)
        {
            createTypeMetatable(l, null, self, null);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        /// <summary>
        /// Ends a type's registration: lays out the static and instance tables pushed by
        /// getTypeTable (constructor as the static table's __call, the parent for lookups the
        /// type's own tables miss), sets the static table as the metatable of the global table
        /// under the Lua name, and pops both.
        /// </summary>
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            LuaState s = LuaState.get(l);
            KLua k = LuaState.lua(l);
            k.GetField(-2, "__fullname");
            string name = toString(k, -1);
            k.Pop(1);
            int err = pushTraceback(s, k);
            k.RawGetInteger(LuaRegistry.Index, s.refCreateType);
            k.PushCopy(err - 2);
            k.PushCopy(err - 1);
            pushString(k, name);
            if (con != null)
            {
                s.pushWrapped(k, con);
            }
            else
            {
                k.PushNil();
            }
            pushString(k, typeKey(self));
            if (parent != null)
            {
                pushString(k, typeKey(parent));
            }
            else
            {
                k.PushNil();
            }
            if (k.PCall(6, 0, err) != KeraLua.LuaStatus.OK)
            {
                string msg = toString(k, -1);
                k.SetTop(err - 3);
                throw new Exception(msg);
            }
            k.SetTop(err - 3);
            s.registeredTypes.Add(typeKey(self));
            s.typeKeys.Clear();
        }

        static string typeKey(Type t)
        {
            return t.FullName ?? t.Name;
        }

        static int pushTraceback(LuaState s, KLua k)
        {
            k.RawGetInteger(LuaRegistry.Index, s.refTraceback);
            return k.GetTop();
        }

        // --- results -------------------------------------------------------------------------

        /// <summary>Answers false and the exception's message; the Lua wrapper raises it.</summary>
        public static int error(IntPtr l, Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null)
            {
                e = e.InnerException;
            }
            KLua k = LuaState.lua(l);
            k.PushBoolean(false);
            pushString(k, e.Message);
            return 2;
        }

        public static int error(IntPtr l, string err)
        {
            KLua k = LuaState.lua(l);
            k.PushBoolean(false);
            pushString(k, err);
            return 2;
        }

        public static int error(IntPtr l, string fmt, params object[] args)
        {
            return error(l, string.Format(fmt, args));
        }

        public static int ok(IntPtr l)
        {
            LuaState.lua(l).PushBoolean(true);
            return 1;
        }

        // --- pushing -------------------------------------------------------------------------

        public static void pushValue<T>(IntPtr l, T o)
        {
            pushVar(l, o);
        }

        public static void pushValue(IntPtr l, object o)
        {
            pushVar(l, o);
        }

        public static void pushValue(IntPtr l, LuaCSFunction f)
        {
            pushVar(l, f);
        }

        internal static void pushString(KLua k, string s)
        {
            if (s == null)
            {
                k.PushNil();
            }
            else
            {
                k.PushBuffer(Encoding.UTF8.GetBytes(s));
            }
        }

        public static void pushVar(IntPtr l, object o)
        {
            KLua k = LuaState.lua(l);
            if (o == null)
            {
                k.PushNil();
                return;
            }
            Type t = o.GetType();
            if (t.IsEnum)
            {
                k.PushInteger(Convert.ToInt64(o));
                return;
            }
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: k.PushBoolean((bool)o); return;
                case TypeCode.String: pushString(k, (string)o); return;
                case TypeCode.Char: k.PushInteger((char)o); return;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                    k.PushInteger(Convert.ToInt64(o));
                    return;
                case TypeCode.UInt64: k.PushInteger(unchecked((long)(ulong)o)); return;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    k.PushNumber(Convert.ToDouble(o));
                    return;
            }
            if (o is LuaVar)
            {
                ((LuaVar)o).push(l);
                return;
            }
            if (o is byte[])
            {
                k.PushBuffer((byte[])o);
                return;
            }
            if (o is LuaCSFunction)
            {
                LuaState.get(l).pushWrapped(k, (LuaCSFunction)o);
                return;
            }
            string[] fields;
            if (valueFields.TryGetValue(t, out fields))
            {
                k.CreateTable(0, fields.Length);
                foreach (string f in fields)
                {
                    k.PushNumber(Convert.ToDouble(getMember(t, f, o)));
                    k.SetField(-2, f);
                }
                return;
            }
            if (o is Array)
            {
                Array a = (Array)o;
                k.CreateTable(a.Length, 0);
                for (int i = 0; i < a.Length; i++)
                {
                    pushVar(l, a.GetValue(i));
                    k.RawSetInteger(-2, i + 1);
                }
                return;
            }
            UnityEngine.Object uo = o as UnityEngine.Object;
            if (uo != null && uo == null)
            {
                k.PushNil();
                return;
            }
            pushObject(l, o);
        }

        /// <summary>Pushes o as a userdata: the same userdata each time while Lua holds it.</summary>
        public static void pushObject(IntPtr l, object o)
        {
            LuaState s = LuaState.get(l);
            KLua k = LuaState.lua(l);
            if (o == null)
            {
                k.PushNil();
                return;
            }
            k.RawGetInteger(LuaRegistry.Index, s.refUdCache);
            int idx;
            if (s.cache.tryGetIndex(o, out idx))
            {
                k.RawGetInteger(-1, idx);
                if (!k.IsNil(-1))
                {
                    k.Remove(-2);
                    return;
                }
                k.Pop(1);
            }
            idx = s.cache.add(o);
            IntPtr p = k.NewUserData(8);
            Marshal.WriteInt32(p, Magic);
            Marshal.WriteInt32(p, 4, idx);
            pushTypeMetatable(s, k, o.GetType());
            k.SetMetaTable(-2);
            k.PushCopy(-1);
            k.RawSetInteger(-3, idx);
            k.Remove(-2);
        }

        static void pushTypeMetatable(LuaState s, KLua k, Type t)
        {
            string key;
            if (!s.typeKeys.TryGetValue(t, out key))
            {
                Type b = t;
                while (b != null && !s.registeredTypes.Contains(typeKey(b)))
                {
                    b = b.BaseType;
                }
                key = b != null ? typeKey(b) : "System.Object";
                s.typeKeys[t] = key;
            }
            k.RawGetInteger(LuaRegistry.Index, s.refTypes);
            pushString(k, key);
            k.RawGet(-2);
            k.Remove(-2);
        }

        static object getMember(Type t, string name, object o)
        {
            MemberInfo m = valueMember(t, name);
            if (m is FieldInfo)
            {
                return ((FieldInfo)m).GetValue(o);
            }
            return ((PropertyInfo)m).GetValue(o);
        }

        static void setMember(Type t, string name, object boxed, object v)
        {
            MemberInfo m = valueMember(t, name);
            if (m is FieldInfo)
            {
                ((FieldInfo)m).SetValue(boxed, v);
            }
            else
            {
                ((PropertyInfo)m).SetValue(boxed, v);
            }
        }

        static MemberInfo valueMember(Type t, string name)
        {
            string key = t.FullName + "." + name;
            MemberInfo m;
            lock (valueMembers)
            {
                if (!valueMembers.TryGetValue(key, out m))
                {
                    m = (MemberInfo)t.GetField(name, BindingFlags.Public | BindingFlags.Instance) ?? t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    if (m == null)
                    {
                        throw new Exception(t.Name + " has no member " + name);
                    }
                    valueMembers[key] = m;
                }
            }
            return m;
        }

        // --- reading -------------------------------------------------------------------------

        internal static string toString(KLua k, int p)
        {
            LuaType t = k.Type(p);
            if (t == LuaType.String || t == LuaType.Number)
            {
                k.PushCopy(p);
                byte[] b = k.ToBuffer(-1, false);
                k.Pop(1);
                return b == null ? null : Encoding.UTF8.GetString(b);
            }
            if (t == LuaType.Nil || t == LuaType.None)
            {
                return null;
            }
            return k.ToString(p, false);
        }

        internal static bool userdataIndex(KLua k, int p, out int idx)
        {
            idx = 0;
            if (k.Type(p) != LuaType.UserData || k.RawLen(p) != 8)
            {
                return false;
            }
            IntPtr u = k.ToUserData(p);
            if (Marshal.ReadInt32(u) != Magic)
            {
                return false;
            }
            idx = Marshal.ReadInt32(u, 4);
            return true;
        }

        /// <summary>The C# object of the userdata at p, or null when p isn't one.</summary>
        public static object checkObj(IntPtr l, int p)
        {
            KLua k = LuaState.lua(l);
            int idx;
            if (userdataIndex(k, p, out idx))
            {
                return LuaState.get(l).cache.get(idx);
            }
            return null;
        }

        public static object checkSelf(IntPtr l)
        {
            KLua k = LuaState.lua(l);
            object o = null;
            if (k.Type(1) == LuaType.UserData)
            {
                o = checkObj(l, 1);
            }
            if (o == null)
            {
                throw new Exception("arg 1 expects self, got " + typeName(k, 1));
            }
            return o;
        }

        /// <summary>
        /// Writes a value type's changed copy back as the object of the userdata self (arg 1), as
        /// SLua's generated struct binders do after a method or field setter.
        /// </summary>
        public static void setBack(IntPtr l, object o)
        {
            int idx;
            if (userdataIndex(LuaState.lua(l), 1, out idx))
            {
                LuaState.get(l).cache.set(idx, o);
            }
        }

        static string typeName(KLua k, int p)
        {
            LuaType t = k.Type(p);
            if (t == LuaType.UserData)
            {
                int idx;
                if (userdataIndex(k, p, out idx))
                {
                    object o = LuaState.get(k.Handle).cache.get(idx);
                    if (o != null)
                    {
                        return o.GetType().Name;
                    }
                }
            }
            return k.TypeName(t);
        }

        static Exception argError(KLua k, int p, Type t)
        {
            return new Exception("arg " + p + " expects " + t.Name + ", got " + typeName(k, p));
        }

        /// <summary>Reads the Lua value at p as a t, or throws when it isn't one.</summary>
        public static object checkVar(IntPtr l, int p, Type t)
        {
            KLua k = LuaState.lua(l);
            LuaType lt = k.Type(p);
            if (t.IsByRef)
            {
                t = t.GetElementType();
            }
            Type nullable = Nullable.GetUnderlyingType(t);
            if (nullable != null)
            {
                if (lt == LuaType.Nil || lt == LuaType.None)
                {
                    return null;
                }
                t = nullable;
            }
            if (t == typeof(object))
            {
                return toObject(l, k, p, lt);
            }
            if (t == typeof(bool))
            {
                return k.ToBoolean(p);
            }
            if (t.IsEnum)
            {
                if (lt == LuaType.String && !k.IsNumber(p))
                {
                    return Enum.Parse(t, toString(k, p));
                }
                if (lt == LuaType.UserData)
                {
                    object e = checkObj(l, p);
                    if (t.IsInstanceOfType(e))
                    {
                        return e;
                    }
                }
                if (!k.IsNumber(p))
                {
                    throw argError(k, p, t);
                }
                return Enum.ToObject(t, toLong(k, p));
            }
            if (t.IsPrimitive || t == typeof(decimal))
            {
                if (!k.IsNumber(p))
                {
                    throw argError(k, p, t);
                }
                switch (Type.GetTypeCode(t))
                {
                    case TypeCode.Single: return (float)k.ToNumber(p);
                    case TypeCode.Double: return k.ToNumber(p);
                    case TypeCode.Decimal: return (decimal)k.ToNumber(p);
                    case TypeCode.UInt64: return unchecked((ulong)toLong(k, p));
                    case TypeCode.Char: return (char)toLong(k, p);
                    default: return Convert.ChangeType(unchecked(toLong(k, p)), t);
                }
            }
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                if (t.IsValueType)
                {
                    throw argError(k, p, t);
                }
                return null;
            }
            if (t == typeof(string))
            {
                if (lt == LuaType.String || lt == LuaType.Number)
                {
                    return toString(k, p);
                }
                object so = checkObj(l, p);
                if (so is string)
                {
                    return so;
                }
                throw argError(k, p, t);
            }
            if (t == typeof(byte[]) && lt == LuaType.String)
            {
                return k.ToBuffer(p, false);
            }
            if (lt == LuaType.Function && (t == typeof(LuaFunction) || t == typeof(LuaDelegate)))
            {
                return t == typeof(LuaDelegate) ? luaDelegate(l, p) : new LuaFunction(LuaState.get(l), refValue(k, p));
            }
            if (lt == LuaType.Table)
            {
                if (t == typeof(LuaTable))
                {
                    return new LuaTable(LuaState.get(l), refValue(k, p));
                }
                string[] fields;
                if (valueFields.TryGetValue(t, out fields))
                {
                    return tableToValue(l, k, p, t, fields);
                }
                if (t.IsArray)
                {
                    return tableToArray(l, k, p, t.GetElementType());
                }
                throw argError(k, p, t);
            }
            if (lt == LuaType.UserData)
            {
                object o = checkObj(l, p);
                if (o != null && t.IsInstanceOfType(o))
                {
                    return o;
                }
            }
            throw argError(k, p, t);
        }

        static long toLong(KLua k, int p)
        {
            if (k.IsInteger(p))
            {
                return k.ToInteger(p);
            }
            return (long)k.ToNumber(p);
        }

        static object toObject(IntPtr l, KLua k, int p, LuaType lt)
        {
            switch (lt)
            {
                case LuaType.Boolean: return k.ToBoolean(p);
                case LuaType.Number: return k.ToNumber(p);
                case LuaType.String: return toString(k, p);
                case LuaType.Table: return new LuaTable(LuaState.get(l), refValue(k, p));
                case LuaType.Function: return new LuaFunction(LuaState.get(l), refValue(k, p));
                case LuaType.UserData: return checkObj(l, p);
                default: return null;
            }
        }

        static int refValue(KLua k, int p)
        {
            k.PushCopy(p);
            return k.Ref(LuaRegistry.Index);
        }

        static object tableToValue(IntPtr l, KLua k, int p, Type t, string[] fields)
        {
            p = k.AbsIndex(p);
            object boxed = Activator.CreateInstance(t);
            for (int i = 0; i < fields.Length; i++)
            {
                k.PushString(fields[i]);
                k.RawGet(p);
                if (k.IsNil(-1))
                {
                    k.Pop(1);
                    k.RawGetInteger(p, i + 1);
                }
                double v;
                if (k.IsNumber(-1))
                {
                    v = k.ToNumber(-1);
                }
                else if (k.IsNil(-1) && fields[i] == "a")
                {
                    v = 1;
                }
                else if (k.IsNil(-1))
                {
                    v = 0;
                }
                else
                {
                    k.Pop(1);
                    throw argError(k, p, t);
                }
                k.Pop(1);
                setMember(t, fields[i], boxed, (float)v);
            }
            return boxed;
        }

        static Array tableToArray(IntPtr l, KLua k, int p, Type et)
        {
            p = k.AbsIndex(p);
            int n = (int)k.RawLen(p);
            Array a = Array.CreateInstance(et, n);
            for (int i = 0; i < n; i++)
            {
                k.RawGetInteger(p, i + 1);
                try
                {
                    a.SetValue(checkVar(l, k.GetTop(), et), i);
                }
                finally
                {
                    k.Pop(1);
                }
            }
            return a;
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)checkVar(l, p, typeof(T));
            return true;
        }

        public static bool checkType(IntPtr l, int p, ref UnityEngine.Color v)
        {
            v = (UnityEngine.Color)checkVar(l, p, typeof(UnityEngine.Color));
            return true;
        }

        public static bool checkType(IntPtr l, int p, ref UnityEngine.Vector2 v)
        {
            v = (UnityEngine.Vector2)checkVar(l, p, typeof(UnityEngine.Vector2));
            return true;
        }

        public static bool checkType(IntPtr l, int p, ref UnityEngine.Vector3 v)
        {
            v = (UnityEngine.Vector3)checkVar(l, p, typeof(UnityEngine.Vector3));
            return true;
        }

        public static bool checkType(IntPtr l, int p, ref UnityEngine.Vector4 v)
        {
            v = (UnityEngine.Vector4)checkVar(l, p, typeof(UnityEngine.Vector4));
            return true;
        }

        public static bool checkType(IntPtr l, int p, ref UnityEngine.Quaternion v)
        {
            v = (UnityEngine.Quaternion)checkVar(l, p, typeof(UnityEngine.Quaternion));
            return true;
        }

        public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
        {
            v = (T)checkVar(l, p, typeof(T));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T o) where T : struct
        {
            o = (T)checkVar(l, p, typeof(T));
            return true;
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] ta)
        {
            KLua k = LuaState.lua(l);
            LuaType lt = k.Type(p);
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                ta = null;
                return true;
            }
            if (lt == LuaType.Table)
            {
                ta = (T[])tableToArray(l, k, p, typeof(T));
                return true;
            }
            ta = checkObj(l, p) as T[];
            if (ta == null)
            {
                throw argError(k, p, typeof(T[]));
            }
            return true;
        }

        /// <summary>Reads the arguments from p to the top of the stack.</summary>
        public static bool checkParams<T>(IntPtr l, int p, out T[] pars)
        {
            int top = LuaState.lua(l).GetTop();
            int n = top - p + 1;
            if (n < 0)
            {
                n = 0;
            }
            pars = new T[n];
            for (int i = 0; i < n; i++)
            {
                pars[i] = (T)checkVar(l, p + i, typeof(T));
            }
            return true;
        }

        /// <summary>
        /// For LuaDelegation: resolves the value at p when it needs no new delegate (nil, a
        /// userdata holding a delegate, or a Lua function already made into a D). Otherwise
        /// returns false with the LuaDelegate of the Lua function at p.
        /// </summary>
        public static bool checkLuaDelegate<D>(IntPtr l, int p, out D ua, out LuaDelegate ld) where D : class
        {
            KLua k = LuaState.lua(l);
            LuaType lt = k.Type(p);
            ua = null;
            ld = null;
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                return true;
            }
            if (lt == LuaType.UserData)
            {
                ua = checkObj(l, p) as D;
                if (ua == null)
                {
                    throw argError(k, p, typeof(D));
                }
                return true;
            }
            if (lt != LuaType.Function)
            {
                throw argError(k, p, typeof(D));
            }
            ld = luaDelegate(l, p);
            if (ld.d is D)
            {
                ua = (D)ld.d;
                return true;
            }
            return false;
        }

        /// <summary>The one LuaDelegate of the Lua function at p (so listeners can be removed).</summary>
        static LuaDelegate luaDelegate(IntPtr l, int p)
        {
            LuaState s = LuaState.get(l);
            KLua k = LuaState.lua(l);
            p = k.AbsIndex(p);
            k.RawGetInteger(LuaRegistry.Index, s.refDelegates);
            k.PushCopy(p);
            k.RawGet(-2);
            LuaDelegate ld;
            if (k.IsInteger(-1) && s.delegates.TryGetValue((int)k.ToInteger(-1), out ld))
            {
                k.Pop(2);
                return ld;
            }
            k.Pop(1);
            int id = ++s.nextDelegateId;
            k.PushCopy(p);
            k.PushInteger(id);
            k.RawSet(-3);
            k.Pop(1);
            ld = new LuaDelegate(s, refValue(k, p));
            s.delegates[id] = ld;
            return ld;
        }

        // --- overload matching ---------------------------------------------------------------

        /// <summary>True when the arguments from "from" to total are exactly of the types t.</summary>
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length)
            {
                return false;
            }
            for (int i = 0; i < t.Length; i++)
            {
                if (!matchType(l, from + i, t[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool matchType(IntPtr l, int p, Type t)
        {
            KLua k = LuaState.lua(l);
            LuaType lt = k.Type(p);
            if (t == typeof(object))
            {
                return true;
            }
            if (t.IsByRef)
            {
                t = t.GetElementType();
            }
            switch (lt)
            {
                case LuaType.Nil:
                case LuaType.None:
                    return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Boolean:
                    return t == typeof(bool);
                case LuaType.Number:
                    return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum || t == typeof(decimal);
                case LuaType.String:
                    return t == typeof(string) || t == typeof(byte[]);
                case LuaType.Function:
                    return t == typeof(LuaFunction) || t == typeof(LuaDelegate) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.Table:
                    {
                        if (t == typeof(LuaTable) || t.IsArray)
                        {
                            return true;
                        }
                        string[] fields;
                        if (!valueFields.TryGetValue(t, out fields))
                        {
                            return false;
                        }
                        int ap = k.AbsIndex(p);
                        int need = t == typeof(UnityEngine.Color) ? 3 : fields.Length;
                        for (int i = 0; i < need; i++)
                        {
                            k.PushString(fields[i]);
                            k.RawGet(ap);
                            bool has = k.IsNumber(-1);
                            k.Pop(1);
                            if (!has)
                            {
                                k.RawGetInteger(ap, i + 1);
                                has = k.IsNumber(-1);
                                k.Pop(1);
                            }
                            if (!has)
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                case LuaType.UserData:
                    {
                        object o = checkObj(l, p);
                        return o != null && t.IsInstanceOfType(o);
                    }
            }
            return false;
        }
    }

    /// <summary>
    /// SLua.ByteArray for scripts: SLua.ByteArray(s) makes one from the bytes of the Lua string s,
    /// ba.data reads them back as a Lua string, ba.Length counts them.
    /// </summary>
    internal class Lua_SLua_ByteArray : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l)
        {
            try
            {
                ByteArray o;
                if (LuaDLL.lua_gettop(l) >= 2)
                {
                    byte[] a1;
                    checkType(l, 2, out a1);
                    o = new ByteArray(a1);
                }
                else
                {
                    o = new ByteArray();
                }
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_data(IntPtr l)
        {
            try
            {
                ByteArray self = (ByteArray)checkSelf(l);
                pushValue(l, true);
                pushValue(l, self.data);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_data(IntPtr l)
        {
            try
            {
                ByteArray self = (ByteArray)checkSelf(l);
                byte[] v;
                checkType(l, 2, out v);
                self.data = v;
                pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_Length(IntPtr l)
        {
            try
            {
                ByteArray self = (ByteArray)checkSelf(l);
                pushValue(l, true);
                pushValue(l, self.Length);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }

        static public void reg(IntPtr l)
        {
            getTypeTable(l, "SLua.ByteArray");
            addMember(l, "data", get_data, set_data, true);
            addMember(l, "Length", get_Length, null, true);
            createTypeMetatable(l, constructor, typeof(ByteArray));
        }
    }
}
