/*
 * Builds C# delegates from the Lua function at stack slot p, with one checkDelegate overload for
 * each delegate shape the binders need, picked by the C# type of the out argument. Each overload
 * first asks checkLuaDelegate, which either sets ua itself and returns true, or hands back a
 * LuaDelegate ld for a new wrapper. The wrapper is a lambda that forwards its arguments to
 * ld.call. It is stored on ld.d before the overload returns. Every overload returns p unchanged.
 */
using System;
using LuaInterface;
using UnityEngine;
using EVVONEX.UI;

namespace SLua
{
    /// <summary>
    /// Turns the Lua function at stack slot p into the C# delegate a binder asks for. nil gives
    /// null, and a delegate object already held by Lua is passed through. The same Lua function
    /// always gives the same delegate, so a listener added from Lua can be removed with it. When
    /// C# invokes the delegate, the Lua function runs with the delegate's arguments; a Lua error
    /// in it is reported and the call returns as if the function returned nothing.
    /// </summary>
    public partial class LuaDelegation : LuaObject
    {
        /// <summary>
        /// The early return covers every case checkLuaDelegate settles by itself. The lambda below
        /// is built, and ld is used, only when it returns false.
        /// </summary>
        static internal int checkDelegate(IntPtr l, int p, out Action ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            // The lambda captures ld, not the stack slot. It stays callable after this binder call
            // returns and the Lua stack has moved on.
            ua = () =>
            {
                ld.call();
            };
            // Storing the wrapper on ld.d ties this delegate to its LuaDelegate. A later lookup of
            // the same Lua function can then return this instance, which is what lets a listener
            // added with it be removed with it.
            ld.d = ua;
            // p is handed back as it came in, not advanced, so the caller keeps indexing from the
            // slot it passed.
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<bool> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (bool a1) =>
            {
                ld.call(a1);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<int> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (int a1) =>
            {
                ld.call(a1);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<string> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (string a1) =>
            {
                ld.call(a1);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<int, object> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            // a2 is typed object, so a value type the C# caller passes arrives here already boxed.
            ua = (int a1, object a2) =>
            {
                ld.call(a1, a2);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<int, string> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (int a1, string a2) =>
            {
                ld.call(a1, a2);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<int, ByteArray> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (int a1, ByteArray a2) =>
            {
                ld.call(a1, a2);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<string, ByteArray> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (string a1, ByteArray a2) =>
            {
                ld.call(a1, a2);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<string, UICompInstance> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (string a1, UICompInstance a2) =>
            {
                ld.call(a1, a2);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<string, Vector2> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            // Vector2 is a struct, so ld.call gets a copy. Nothing the Lua side does to it reaches
            // the caller's own value.
            ua = (string a1, Vector2 a2) =>
            {
                ld.call(a1, a2);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Action<float> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (float a1) =>
            {
                ld.call(a1);
            };
            ld.d = ua;
            return p;
        }

        /// <summary>
        /// UnityAction&lt;string&gt; has the same signature as Action&lt;string&gt; above but is a
        /// separate delegate type, so it needs its own overload; neither converts to the other.
        /// </summary>
        static internal int checkDelegate(IntPtr l, int p, out UnityEngine.Events.UnityAction<string> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (string a1) =>
            {
                ld.call(a1);
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Func<string, string> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = (string a1) =>
            {
                // Unlike the Action wrappers, which discard what ld.call returns, a Func uses that
                // returned object as the delegate's result.
                object ret = ld.call(a1);
                // nil maps to null. Any other result is turned into text by ToString, so a
                // non-string return such as a number still yields a string instead of failing a
                // cast.
                return ret == null ? null : ret.ToString();
            };
            ld.d = ua;
            return p;
        }

        static internal int checkDelegate(IntPtr l, int p, out Func<bool> ua)
        {
            LuaDelegate ld;
            if (checkLuaDelegate(l, p, out ua, out ld))
            {
                return p;
            }
            ua = () =>
            {
                // Lua truth: anything but nil and false.
                object ret = ld.call();
                // Traced: Lua false gives a boxed false, so the result is false; nil gives null,
                // so false; a number 0 or a table is neither null nor a bool, so true.
                return ret != null && !(ret is bool && !(bool)ret);
            };
            ld.d = ua;
            return p;
        }
    }
}
