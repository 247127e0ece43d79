/*
 * Exposes a sound message manager component to Lua through SLua. Each static wrapper takes the
 * component instance from Lua stack slot 1, reads any arguments from slot 2 onward, calls the
 * matching instance method, and pushes true followed by any result. If anything throws, the
 * exception is caught and returned through error instead. reg has to run during Lua state setup so
 * that scripts find these wrappers and the Instance property in the type table.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;


/// <summary>
/// SLua导出脚本。注：自动生成，禁止修改
/// 导出类：BF.Core.SoundMsgManager
/// </summary>
public class Lua_BF_Core_SoundMsgManager : LuaObject {

	/// <summary>
	/// Each delegate is kept in a static field so it stays reachable for as long as native Lua code
	/// may call through it.
	/// </summary>
	static LuaCSFunction _Init = new LuaCSFunction (Init);

	static LuaCSFunction _GetSoundDirect = new LuaCSFunction (GetSoundDirect);

	static LuaCSFunction _IsFileExist = new LuaCSFunction (IsFileExist);

	static LuaCSFunction _GetFileDura = new LuaCSFunction (GetFileDura);

	static LuaCSFunction _GetFileData = new LuaCSFunction (GetFileData);

	static LuaCSFunction _SaveFileData = new LuaCSFunction (SaveFileData);

	static LuaCSFunction _PcmToWavFile = new LuaCSFunction (PcmToWavFile);

	static LuaCSFunction _Destroy = new LuaCSFunction (Destroy);

	static LuaCSFunction _get_Instance = new LuaCSFunction (get_Instance);

	/// <summary>
	/// 注册
	/// </summary>
	/// <param name="l">l.</param>
	public static void reg(IntPtr l) {
		// This string is the type name Lua scripts use. The C# type is bound to it separately in
		// createTypeMetatable below.
		getTypeTable(l,"BF.Core.SoundMsgManager");
		addMember(l,_Init);
		addMember(l,_GetSoundDirect);
		addMember(l,_IsFileExist);
		addMember(l,_GetFileDura);
		addMember(l,_GetFileData);
		addMember(l,_SaveFileData);
		addMember(l,_PcmToWavFile);
		addMember(l,_Destroy);
		// Instance is read-only because its setter is null, and the false flag registers it as a
		// static member rather than an instance member.
		addMember(l,"Instance",_get_Instance,null,false);
		// MonoBehaviour is passed as the parent type, so inherited component members resolve
		// through the parent metatable.
		createTypeMetatable(l,null, typeof(EVVONEX.Core.SoundMsgManager),typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Init(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			self.Init();
			// The pushed true is a success flag. Returning 1 means Lua receives only that flag,
			// because Init has no result.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSoundDirect(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			System.String v=self.GetSoundDirect();
			// Two values are returned: the success flag first, then the string.
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsFileExist(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Boolean v=self.IsFileExist(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetFileDura(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 v=self.GetFileDura(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetFileData(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.ByteArray v=self.GetFileData(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SaveFileData(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.ByteArray a2;
			// The third stack slot holds the byte data that is written under the name taken from
			// slot 2.
			checkType(l,3,out a2);
			self.SaveFileData(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PcmToWavFile(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.PcmToWavFile(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Destroy(IntPtr l) {
		try {
			EVVONEX.Core.SoundMsgManager self=(EVVONEX.Core.SoundMsgManager)checkSelf(l);
			self.Destroy();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Instance(IntPtr l) {
		try {
			pushValue(l,true);
			// No checkSelf call is made here, because Instance is static and is read without an
			// object on the stack.
			pushValue(l,EVVONEX.Core.SoundMsgManager.Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
