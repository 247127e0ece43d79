/*
 * Exposes UIComponent's UI methods to Lua scripts under the name BF.UI.UIComponent, with one
 * static wrapper per method. Each wrapper takes the component from Lua stack index 1 and any
 * arguments from index 2 onward, calls the C# method, and pushes a leading true followed by any
 * result. Methods with overloads choose one by argument count or argument type. An exception is
 * passed to error instead of escaping into Lua. reg builds the Lua type table from these wrappers
 * and links it to MonoBehaviour.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_BF_UI_UIComponent : LuaObject
{
	/// <summary>
	/// Shared pattern for getters: checkSelf casts the object at index 1, true is pushed ahead of
	/// the result, and the return value of 2 counts both the flag and the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPivot(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector2 ret = self.GetPivot();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Setters push only the success flag, so they return 1 and Lua gets no value back from the
	/// call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetScale(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector3 a1 = default(Vector3);
			// The Vector3 argument is filled by ref into a default-initialized struct, so a1 is
			// always assigned before SetScale reads it.
			checkType(l, 2, ref a1);
			self.SetScale(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Get2DPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector2 ret = self.Get2DPos();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Set2DPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector2 a1 = default(Vector2);
			checkType(l, 2, ref a1);
			self.Set2DPos(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetGo3DPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector3 ret = self.GetGo3DPos();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetGo3DPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector3 a1 = default(Vector3);
			checkType(l, 2, ref a1);
			self.SetGo3DPos(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Pushes a Rect read from the component, using the same flag-then-result layout as the other
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetRect(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Rect ret = self.GetRect();
			pushValue(l, true);
			// The cast to object makes C# pick the object overload of pushValue, because the Rect
			// is not passed through a typed overload.
			pushValue(l, (object)ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetScale(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector2 ret = self.GetScale();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSize(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			Vector2 ret = self.GetSize();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads the float argument at index 2 and hands it to SetAlpha, so only the flag comes back to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetAlpha(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			float a1;
			checkType(l, 2, out a1);
			self.SetAlpha(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ShowPoint(IntPtr l)
	{
		try
		{
			// The count includes self at index 1. So 1 means `obj:ShowPoint()` with no argument,
			// and 2 means one int argument, as in `obj:ShowPoint(3)`.
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1)
			{
				EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
				self.ShowPoint();
				pushValue(l, true);
				return 1;
			}
			if (argc == 2)
			{
				EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
				int a1;
				checkType(l, 2, out a1);
				self.ShowPoint(a1);
				pushValue(l, true);
				return 1;
			}
			// Any other argument count returns false and a message as two values instead of
			// raising, so the Lua caller must check the first return value.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int HidePoint(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			self.HidePoint();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ChangeState(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			int a1;
			checkType(l, 2, out a1);
			self.ChangeState(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns the bool from OnLateProcess as the second value, after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int OnLateProcess(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			bool ret = self.OnLateProcess();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Destroy(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			self.Destroy();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Hide(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			self.Hide();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Show(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			self.Show();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetAngle(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l);
			// Overloads are tried in order and the first match wins: a Vector3 argument goes to
			// the Vector3 overload, otherwise a float argument goes to the float overload. If
			// neither matches, the call falls through to the false-and-message result.
			if (matchType(l, argc, 2, typeof(Vector3)))
			{
				EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
				Vector3 a1 = default(Vector3);
				checkType(l, 2, ref a1);
				self.SetAngle(a1);
				pushValue(l, true);
				return 1;
			}
			if (matchType(l, argc, 2, typeof(float)))
			{
				EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
				float a1;
				checkType(l, 2, out a1);
				self.SetAngle(a1);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes two arguments, a string at index 2 and a float at index 3, in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetMaterialValue(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			float a2;
			checkType(l, 3, out a2);
			self.SetMaterialValue(a1, a2);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ApplyAsInitPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
			self.ApplyAsInitPos();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetImage(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l);
			// Works like SetAngle: a Sprite argument is checked before a string one, and only the
			// first type that matches is used.
			if (matchType(l, argc, 2, typeof(Sprite)))
			{
				EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
				Sprite a1;
				checkType<Sprite>(l, 2, out a1);
				self.SetImage(a1);
				pushValue(l, true);
				return 1;
			}
			if (matchType(l, argc, 2, typeof(string)))
			{
				EVVONEX.UI.UIComponent self = (EVVONEX.UI.UIComponent)checkSelf(l);
				string a1;
				checkType(l, 2, out a1);
				self.SetImage(a1);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Registers every wrapper on the Lua table named BF.UI.UIComponent. Lua scripts use this name,
	/// not the C# namespace EVVONEX.UI. Every wrapper added here becomes a method callable from
	/// Lua.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "BF.UI.UIComponent");
		addMember(l, GetPivot);
		addMember(l, SetScale);
		addMember(l, Get2DPos);
		addMember(l, Set2DPos);
		addMember(l, GetGo3DPos);
		addMember(l, SetGo3DPos);
		addMember(l, GetRect);
		addMember(l, GetScale);
		addMember(l, GetSize);
		addMember(l, SetAlpha);
		addMember(l, ShowPoint);
		addMember(l, HidePoint);
		addMember(l, ChangeState);
		addMember(l, OnLateProcess);
		addMember(l, Destroy);
		addMember(l, Hide);
		addMember(l, Show);
		addMember(l, SetAngle);
		addMember(l, SetImage);
		addMember(l, SetMaterialValue);
		addMember(l, ApplyAsInitPos);
		// Must come after all addMember calls. It finishes the metatable for
		// EVVONEX.UI.UIComponent and gives MonoBehaviour as the base type, so lookups of members
		// not bound here go to MonoBehaviour's binding.
		createTypeMetatable(l, null, typeof(EVVONEX.UI.UIComponent), typeof(MonoBehaviour));
	}
}
