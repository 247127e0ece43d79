/*
 * Lets Lua scripts call the static members of StaticModuleFunc through SLua. `reg` opens the type
 * table "BF.Core.StaticModuleFunc", adds one LuaCSFunction per wrapper plus the SystemCopyData
 * property, and ends with a metatable whose constructor builds a StaticModuleFunc. Each wrapper
 * reads its arguments from the Lua stack, turning Lua functions into Action delegates with
 * LuaDelegation.checkDelegate, and calls the matching StaticModuleFunc method. It then pushes true
 * and any return value, and returns how many values it pushed. Exceptions are caught and passed to
 * `error`. The wrappers hold no state, so any state lives in StaticModuleFunc.
 */
using System;
using EVVONEX.Core;
using EVVONEX.UI;
using LuaInterface;
using SLua;
using UnityEngine;

/// <summary>
/// Derives from LuaObject so the wrappers can use its inherited static helpers: pushValue,
/// checkType, checkArray, error, getTypeTable, addMember and createTypeMetatable.
/// </summary>
public class Lua_BF_Core_StaticModuleFunc : LuaObject
{
	/// <summary>
	/// Nothing in this class needs an instance, because every wrapper and `reg` are static; this
	/// constructor only satisfies the class shape.
	/// </summary>
	public Lua_BF_Core_StaticModuleFunc()
	{
	}

	/// <summary>
	/// Runs when Lua constructs the type through the metatable set up in `reg`. Any Lua arguments
	/// are ignored. It pushes true and then the new StaticModuleFunc, so it returns 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		// `result` is set inside the try and returned after it, so the catch can return error's
		// own count at once without touching it.
		int result;
		try
		{
			StaticModuleFunc o = new StaticModuleFunc();
			// The success flag always comes first, so a Lua caller reads it as the first return
			// value and any real result as the second.
			pushValue(l, true);
			pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua-side error report here instead of leaving the
			// callback, which is registered for native calling through MonoPInvokeCallback.
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and returns only the success flag, so a Lua caller gets just true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Reset_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.Reset();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The only overloaded wrapper besides NavPos_s. It picks the StaticModuleFunc.LoadCompInstance
	/// overload by counting the arguments Lua passed, not by their types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LoadCompInstance_s(IntPtr l)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack, which for a static call is the
			// argument count. For example, LoadCompInstance("a", f) gives 2 and takes the first
			// branch.
			int num = LuaDLL.lua_gettop(l);
			if (num == 2)
			{
				string id;
				checkType(l, 1, out id);
				Action<string, UICompInstance> action;
				// The Lua function in slot 2 becomes an Action<string, UICompInstance>.
				// StaticModuleFunc.LoadCompInstance decides when it runs, so the loaded instance
				// reaches Lua through this callback and not through the return values.
				LuaDelegation.checkDelegate(l, 2, out action);
				StaticModuleFunc.LoadCompInstance(id, action);
				pushValue(l, true);
				result = 1;
			}
			else if (num == 4)
			{
				// In the four-argument form the order is id, parentCid, callback, autoActive. The
				// callback therefore moves to slot 3, and slot 4 must hold a boolean.
				string str;
				checkType(l, 1, out str);
				string parentCid;
				checkType(l, 2, out parentCid);
				Action<string, UICompInstance> action2;
				LuaDelegation.checkDelegate(l, 3, out action2);
				bool autoActive;
				checkType(l, 4, out autoActive);
				StaticModuleFunc.LoadCompInstance(str, parentCid, action2, autoActive);
				pushValue(l, true);
				result = 1;
			}
			else
			{
				// Any other count lands here, for example three arguments with autoActive left
				// out, or five. No overload is called, and Lua receives false plus the message
				// instead of an error.
				pushValue(l, false);
				LuaDLL.lua_pushstring(l, "No matched override function to call");
				result = 2;
			}
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Registers a Lua function as a listener for numeric event id `nid`. The function is wrapped
	/// as Action&lt;int, object&gt;, so it is later called with the id and whatever payload
	/// PostNotice_s sent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RegistEventListener_s(IntPtr l)
	{
		int result;
		try
		{
			int nid;
			checkType(l, 1, out nid);
			Action<int, object> action;
			// The delegate comes from slot 2. Slot 1 must already convert to an int, because
			// checkType runs first in this order.
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.RegistEventListener(nid, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Posts event `nid` with a payload read as object, so a Lua value of any kind is passed
	/// through unconverted to StaticModuleFunc.PostNotice.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PostNotice_s(IntPtr l)
	{
		int result;
		try
		{
			int nid;
			checkType(l, 1, out nid);
			object vNoticeData;
			checkType(l, 2, out vNoticeData);
			StaticModuleFunc.PostNotice(nid, vNoticeData);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Mirror of RegistEventListener_s with the same argument layout: int id in slot 1, Lua
	/// function in slot 2. It returns only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveEventListener_s(IntPtr l)
	{
		int result;
		try
		{
			int nid;
			checkType(l, 1, out nid);
			Action<int, object> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.RemoveEventListener(nid, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Command events are keyed by a string `cid` rather than an int. Their listeners are
	/// Action&lt;string&gt; and receive only that key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RegistCommandEventListener_s(IntPtr l)
	{
		int result;
		try
		{
			string cid;
			checkType(l, 1, out cid);
			Action<string> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.RegistCommandEventListener(cid, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Needs only the command key in slot 1, since command events here carry no payload; the
	/// listeners registered above are Action&lt;string&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PostCommandNotice_s(IntPtr l)
	{
		int result;
		try
		{
			string cid;
			checkType(l, 1, out cid);
			StaticModuleFunc.PostCommandNotice(cid);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Removes a command listener using the same cid-plus-function layout as the registration
	/// wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveCommandEventListener_s(IntPtr l)
	{
		int result;
		try
		{
			string cid;
			checkType(l, 1, out cid);
			Action<string> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.RemoveCommandEventListener(cid, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Network listeners are keyed by an int message id and receive an Action&lt;int,
	/// ByteArray&gt;, so the Lua handler gets the id and the raw bytes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RegistNetworkEventListener_s(IntPtr l)
	{
		int result;
		try
		{
			int nid;
			checkType(l, 1, out nid);
			Action<int, ByteArray> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.RegistNetworkEventListener(nid, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 2 must convert to a ByteArray object, not a Lua string. The id and bytes are then
	/// handed to StaticModuleFunc.PostNetworkEvent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PostNetworkEvent_s(IntPtr l)
	{
		int result;
		try
		{
			int vmsg;
			checkType(l, 1, out vmsg);
			ByteArray vBytes;
			checkType(l, 2, out vBytes);
			StaticModuleFunc.PostNetworkEvent(vmsg, vBytes);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same layout as RegistNetworkEventListener_s (int id, then Lua function). It forwards to
	/// StaticModuleFunc.RemoveNetworkEventListener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveNetworkEventListener_s(IntPtr l)
	{
		int result;
		try
		{
			int msg;
			checkType(l, 1, out msg);
			Action<int, ByteArray> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.RemoveNetworkEventListener(msg, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The requested bytes are not returned here. Lua gets only true, and the data arrives later
	/// through the Action&lt;string, ByteArray&gt; callback built from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetProtoPBBytes_s(IntPtr l)
	{
		int result;
		try
		{
			string exlType;
			checkType(l, 1, out exlType);
			Action<string, ByteArray> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.GetProtoPBBytes(exlType, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same callback-based shape as GetProtoPBBytes_s: a string key in slot 1, and an
	/// Action&lt;string, ByteArray&gt; in slot 2 that receives the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetExlContentBytes_s(IntPtr l)
	{
		int result;
		try
		{
			string bFExlBuilderRowIds;
			checkType(l, 1, out bFExlBuilderRowIds);
			Action<string, ByteArray> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.GetExlContentBytes(bFExlBuilderRowIds, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// A getter with no arguments. It pushes true and then the ActorData from
	/// StaticModuleFunc.GetPlayerActorInfo, returning 2 values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPlayerActorInfo_s(IntPtr l)
	{
		int result;
		try
		{
			ActorData playerActorInfo = StaticModuleFunc.GetPlayerActorInfo();
			pushValue(l, true);
			pushValue(l, playerActorInfo);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Passes one string from slot 1 to StaticModuleFunc.SetSession and returns only the success
	/// flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetSession_s(IntPtr l)
	{
		int result;
		try
		{
			string session;
			checkType(l, 1, out session);
			StaticModuleFunc.SetSession(session);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the BuffInfo[] returned by StaticModuleFunc.GetBuffInfoOnPlayer as the second return
	/// value; pushValue decides how the array is presented to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetBuffInfoOnPlayer_s(IntPtr l)
	{
		int result;
		try
		{
			BuffInfo[] buffInfoOnPlayer = StaticModuleFunc.GetBuffInfoOnPlayer();
			pushValue(l, true);
			pushValue(l, buffInfoOnPlayer);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the int from StaticModuleFunc.CurrentDupID as the second value after the success
	/// flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CurrentDupID_s(IntPtr l)
	{
		int result;
		try
		{
			int value = StaticModuleFunc.CurrentDupID();
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns a PlayerActorInfo, which is a different type from the ActorData given by
	/// GetPlayerActorInfo_s despite the similar names.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetUserData_s(IntPtr l)
	{
		int result;
		try
		{
			PlayerActorInfo userData = StaticModuleFunc.GetUserData();
			pushValue(l, true);
			pushValue(l, userData);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes an int dupID and pushes the Vector3 from StaticModuleFunc.GetMissionPos as the second
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetMissionPos_s(IntPtr l)
	{
		int result;
		try
		{
			int dupID;
			checkType(l, 1, out dupID);
			Vector3 missionPos = StaticModuleFunc.GetMissionPos(dupID);
			pushValue(l, true);
			pushValue(l, missionPos);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards one int from slot 1, named `led`, to StaticModuleFunc.ChangeModelInputState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ChangeModelInputState_s(IntPtr l)
	{
		int result;
		try
		{
			int led;
			checkType(l, 1, out led);
			StaticModuleFunc.ChangeModelInputState(led);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.PlayerRelive, returning only true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PlayerRelive_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.PlayerRelive();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the PlayerIToAController object returned by StaticModuleFunc.GetPlayerIToAController
	/// so Lua can use its bound members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPlayerIToAController_s(IntPtr l)
	{
		int result;
		try
		{
			PlayerIToAController playerIToAController = StaticModuleFunc.GetPlayerIToAController();
			pushValue(l, true);
			pushValue(l, playerIToAController);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a skill index and returns a float. Lua receives it as a number after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSkillRemainCD_s(IntPtr l)
	{
		int result;
		try
		{
			int nSkillIndex;
			checkType(l, 1, out nSkillIndex);
			float skillRemainCD = StaticModuleFunc.GetSkillRemainCD(nSkillIndex);
			pushValue(l, true);
			pushValue(l, skillRemainCD);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns StaticModuleFunc.IsAIActive as a second boolean. The first boolean only says that
	/// the call itself did not throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsAIActive_s(IntPtr l)
	{
		int result;
		try
		{
			bool value = StaticModuleFunc.IsAIActive();
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pairs with IsAIActive_s: the boolean in slot 1 goes to StaticModuleFunc.ChangeAIState, and
	/// nothing but the flag comes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ChangeAIState_s(IntPtr l)
	{
		int result;
		try
		{
			bool switchFlag;
			checkType(l, 1, out switchFlag);
			StaticModuleFunc.ChangeAIState(switchFlag);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the ActorManager from StaticModuleFunc.GetActorManager as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetActorManager_s(IntPtr l)
	{
		int result;
		try
		{
			ActorManager actorManager = StaticModuleFunc.GetActorManager();
			pushValue(l, true);
			pushValue(l, actorManager);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the guid as an int here, while GetActorPos_s and GetDistanceByGuid_s read theirs as
	/// uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetNPCTypeID_s(IntPtr l)
	{
		int result;
		try
		{
			int nCGuid;
			checkType(l, 1, out nCGuid);
			int nPCTypeID = StaticModuleFunc.GetNPCTypeID(nCGuid);
			pushValue(l, true);
			pushValue(l, nPCTypeID);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Chooses between two NavPos overloads by argument count: 2 means position plus callback, 3
	/// means map id, position and callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int NavPos_s(IntPtr l)
	{
		int result;
		try
		{
			// Lua NavPos(pos, cb) gives 2 and calls the position-only overload. NavPos(7, pos, cb)
			// gives 3 and calls the map overload.
			int num = LuaDLL.lua_gettop(l);
			if (num == 2)
			{
				Vector3 position;
				checkType(l, 1, out position);
				Action<bool> onComplete;
				LuaDelegation.checkDelegate(l, 2, out onComplete);
				StaticModuleFunc.NavPos(position, onComplete);
				pushValue(l, true);
				result = 1;
			}
			else if (num == 3)
			{
				// The leading mapID shifts the position to slot 2 and the completion callback to
				// slot 3.
				int mapID;
				checkType(l, 1, out mapID);
				Vector3 position2;
				checkType(l, 2, out position2);
				Action<bool> onComplete2;
				LuaDelegation.checkDelegate(l, 3, out onComplete2);
				StaticModuleFunc.NavPos(mapID, position2, onComplete2);
				pushValue(l, true);
				result = 1;
			}
			else
			{
				// Any other count, such as a bare position with no callback, calls nothing. Lua
				// gets false plus the message.
				pushValue(l, false);
				LuaDLL.lua_pushstring(l, "No matched override function to call");
				result = 2;
			}
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// checkArray reads the Lua table in slot 1 as an int[] route. The Action&lt;bool&gt; from slot
	/// 2 is handed to StaticModuleFunc.AddNavigationTask.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddNavigationTask_s(IntPtr l)
	{
		int result;
		try
		{
			int[] route;
			checkArray(l, 1, out route);
			Action<bool> onComplete;
			LuaDelegation.checkDelegate(l, 2, out onComplete);
			StaticModuleFunc.AddNavigationTask(route, onComplete);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads three arguments in order: target map id, teleport id, then the completion callback at
	/// slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddTeleportTask_s(IntPtr l)
	{
		int result;
		try
		{
			int nTargetMapID;
			checkType(l, 1, out nTargetMapID);
			int nTeleportID;
			checkType(l, 2, out nTeleportID);
			Action<bool> onComplete;
			LuaDelegation.checkDelegate(l, 3, out onComplete);
			StaticModuleFunc.AddTeleportTask(nTargetMapID, nTeleportID, onComplete);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns StaticModuleFunc.IsNearby for the given map id as a second boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsNearby_s(IntPtr l)
	{
		int result;
		try
		{
			int targetMapID;
			checkType(l, 1, out targetMapID);
			bool value = StaticModuleFunc.IsNearby(targetMapID);
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// A float duration in slot 1 and an Action&lt;bool&gt; callback in slot 2 are handed to
	/// StaticModuleFunc.StartCollectAction. Lua gets only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StartCollectAction_s(IntPtr l)
	{
		int result;
		try
		{
			float continueTime;
			checkType(l, 1, out continueTime);
			Action<bool> action;
			LuaDelegation.checkDelegate(l, 2, out action);
			StaticModuleFunc.StartCollectAction(continueTime, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards the string in slot 1 to StaticModuleFunc.PreloadAtlas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PreloadAtlas_s(IntPtr l)
	{
		int result;
		try
		{
			string altlasName;
			checkType(l, 1, out altlasName);
			StaticModuleFunc.PreloadAtlas(altlasName);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The member name is used exactly as spelled in StaticModuleFunc, so Lua must call it by this
	/// spelling too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSkillsOnPlayerMangager_s(IntPtr l)
	{
		int result;
		try
		{
			SkillsOnPlayerManager skillsOnPlayerMangager = StaticModuleFunc.GetSkillsOnPlayerMangager();
			pushValue(l, true);
			pushValue(l, skillsOnPlayerMangager);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the TaskManager from StaticModuleFunc.GetTaskManager as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetTaskManager_s(IntPtr l)
	{
		int result;
		try
		{
			TaskManager taskManager = StaticModuleFunc.GetTaskManager();
			pushValue(l, true);
			pushValue(l, taskManager);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the MapManager from StaticModuleFunc.GetMapManager as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetMapManager_s(IntPtr l)
	{
		int result;
		try
		{
			MapManager mapManager = StaticModuleFunc.GetMapManager();
			pushValue(l, true);
			pushValue(l, mapManager);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Turns a node id into a Vector2 through StaticModuleFunc, and pushes it after the success
	/// flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPercentInBigMapByNodeID_s(IntPtr l)
	{
		int result;
		try
		{
			int nodeID;
			checkType(l, 1, out nodeID);
			Vector2 percentInBigMapByNodeID = StaticModuleFunc.GetPercentInBigMapByNodeID(nodeID);
			pushValue(l, true);
			pushValue(l, percentInBigMapByNodeID);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same output as GetPercentInBigMapByNodeID_s, but the input is a Vector3 world position read
	/// from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPercentInBigMapByWorldPos_s(IntPtr l)
	{
		int result;
		try
		{
			Vector3 worldPos;
			checkType(l, 1, out worldPos);
			Vector2 percentInBigMapByWorldPos = StaticModuleFunc.GetPercentInBigMapByWorldPos(worldPos);
			pushValue(l, true);
			pushValue(l, percentInBigMapByWorldPos);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a Vector2 (parameter named `rect`) and forwards it to StaticModuleFunc.NavToBigMapPos.
	/// It returns only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int NavToBigMapPos_s(IntPtr l)
	{
		int result;
		try
		{
			Vector2 rect;
			checkType(l, 1, out rect);
			StaticModuleFunc.NavToBigMapPos(rect);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a node id from slot 1 to StaticModuleFunc.SetMapCameraPosByNodeID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetMapCameraPosByNodeID_s(IntPtr l)
	{
		int result;
		try
		{
			int nodeID;
			checkType(l, 1, out nodeID);
			StaticModuleFunc.SetMapCameraPosByNodeID(nodeID);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a Vector2 offset to the StaticModuleFunc member of the same name, spelled as it
	/// stands.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBigMapCameraPosOffect_s(IntPtr l)
	{
		int result;
		try
		{
			Vector2 offset;
			checkType(l, 1, out offset);
			StaticModuleFunc.SetBigMapCameraPosOffect(offset);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 1 must hold a RectTransform object and slot 2 a Vector2. The Vector2 from
	/// StaticModuleFunc.ScreenPointToLocalPoint is pushed second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ScreenPointToLocalPoint_s(IntPtr l)
	{
		int result;
		try
		{
			RectTransform rectTransform;
			checkType(l, 1, out rectTransform);
			Vector2 position;
			checkType(l, 2, out position);
			Vector2 value = StaticModuleFunc.ScreenPointToLocalPoint(rectTransform, position);
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns a long. Lua receives it as a number after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetAutoFightExpSum_s(IntPtr l)
	{
		int result;
		try
		{
			long autoFightExpSum = StaticModuleFunc.GetAutoFightExpSum();
			pushValue(l, true);
			pushValue(l, autoFightExpSum);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.StopStory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StopStory_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.StopStory();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Stores a value under an int host id and a string tag. Slot 3 is read as object, so any Lua
	/// value is passed to StaticModuleFunc.SetLocalInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetLocalInfo_s(IntPtr l)
	{
		int result;
		try
		{
			int hostlID;
			checkType(l, 1, out hostlID);
			string tag;
			checkType(l, 2, out tag);
			object vData;
			checkType(l, 3, out vData);
			StaticModuleFunc.SetLocalInfo(hostlID, tag, vData);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the same host id and tag pair as SetLocalInfo_s. The object that comes back is pushed
	/// unchanged as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetLocalInfo_s(IntPtr l)
	{
		int result;
		try
		{
			int hostlID;
			checkType(l, 1, out hostlID);
			string tag;
			checkType(l, 2, out tag);
			object localInfo = StaticModuleFunc.GetLocalInfo(hostlID, tag);
			pushValue(l, true);
			pushValue(l, localInfo);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same key pair as SetLocalInfo_s, but the third argument must be a number. It is read as a
	/// float named deltaValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetLocalInfo2_s(IntPtr l)
	{
		int result;
		try
		{
			int hostlID;
			checkType(l, 1, out hostlID);
			string tag;
			checkType(l, 2, out tag);
			float deltaValue;
			checkType(l, 3, out deltaValue);
			StaticModuleFunc.SetLocalInfo2(hostlID, tag, deltaValue);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.ReEnterLoginScene.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ReEnterLoginScene_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.ReEnterLoginScene();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.ReEnterSelectRole.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ReEnterSelectRole_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.ReEnterSelectRole();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The widest wrapper, with seven arguments: a UICompInstance button, an int host id, a string
	/// actor id and an int actor code, then three Action&lt;string, Vector2&gt; callbacks in slots
	/// 5, 6 and 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RegistButtonTriggerBy3DPos_s(IntPtr l)
	{
		int result;
		try
		{
			UICompInstance button;
			checkType(l, 1, out button);
			int hostlID;
			checkType(l, 2, out hostlID);
			string actorCid;
			checkType(l, 3, out actorCid);
			int actorCode;
			checkType(l, 4, out actorCode);
			// The three callbacks are read in the order over, on, out. Passing them to Lua in a
			// different order would bind each handler to the wrong parameter.
			Action<string, Vector2> overCallBack;
			LuaDelegation.checkDelegate(l, 5, out overCallBack);
			Action<string, Vector2> onCallBack;
			LuaDelegation.checkDelegate(l, 6, out onCallBack);
			Action<string, Vector2> outCallBack;
			LuaDelegation.checkDelegate(l, 7, out outCallBack);
			StaticModuleFunc.RegistButtonTriggerBy3DPos(button, hostlID, actorCid, actorCode, overCallBack, onCallBack, outCallBack);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads ip, port and a needtcp flag in that order. If StaticModuleFunc.Connect returns false,
	/// Lua still gets true first and then false, because the two booleans mean different things.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Connect_s(IntPtr l)
	{
		int result;
		try
		{
			string ip;
			checkType(l, 1, out ip);
			int port;
			checkType(l, 2, out port);
			bool needtcp;
			checkType(l, 3, out needtcp);
			bool value = StaticModuleFunc.Connect(ip, port, needtcp);
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The second boolean is StaticModuleFunc.IsConnect's result; the first only marks that no
	/// exception occurred.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsConnect_s(IntPtr l)
	{
		int result;
		try
		{
			bool value = StaticModuleFunc.IsConnect();
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.DisConnect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DisConnect_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.DisConnect();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a boolean from slot 1 to StaticModuleFunc.SetNeedReconnectState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetNeedReconnectState_s(IntPtr l)
	{
		int result;
		try
		{
			bool state;
			checkType(l, 1, out state);
			StaticModuleFunc.SetNeedReconnectState(state);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a boolean from slot 1 to StaticModuleFunc.SetKeyboardActive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetKeyboardActive_s(IntPtr l)
	{
		int result;
		try
		{
			bool status;
			checkType(l, 1, out status);
			StaticModuleFunc.SetKeyboardActive(status);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards an int dungeon id to StaticModuleFunc.EnterDung. It returns only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int EnterDung_s(IntPtr l)
	{
		int result;
		try
		{
			int dungeonId;
			checkType(l, 1, out dungeonId);
			StaticModuleFunc.EnterDung(dungeonId);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns a long timestamp from StaticModuleFunc.GetCurrentTimeStamp as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetCurrentTimeStamp_s(IntPtr l)
	{
		int result;
		try
		{
			long currentTimeStamp = StaticModuleFunc.GetCurrentTimeStamp();
			pushValue(l, true);
			pushValue(l, currentTimeStamp);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a long in slot 1 and a format string in slot 2. The formatted string from
	/// StaticModuleFunc.TimeStamp2LocalDateTime is pushed second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int TimeStamp2LocalDateTime_s(IntPtr l)
	{
		int result;
		try
		{
			long timeStamp;
			checkType(l, 1, out timeStamp);
			string format;
			checkType(l, 2, out format);
			string value = StaticModuleFunc.TimeStamp2LocalDateTime(timeStamp, format);
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 1 must hold a GameObject, which is handed to StaticModuleFunc.StopUIFX.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StopUIFX_s(IntPtr l)
	{
		int result;
		try
		{
			GameObject go;
			checkType(l, 1, out go);
			StaticModuleFunc.StopUIFX(go);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Turns an int effect id into the Vector2 returned by StaticModuleFunc.GetPosByFxId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPosByFxId_s(IntPtr l)
	{
		int result;
		try
		{
			int fxId;
			checkType(l, 1, out fxId);
			Vector2 posByFxId = StaticModuleFunc.GetPosByFxId(fxId);
			pushValue(l, true);
			pushValue(l, posByFxId);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the UICompInstance in slot 1, such as one handed to a LoadCompInstance callback, and
	/// passes it to StaticModuleFunc.RecycleCompInstance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RecycleCompInstance_s(IntPtr l)
	{
		int result;
		try
		{
			UICompInstance instance;
			checkType(l, 1, out instance);
			StaticModuleFunc.RecycleCompInstance(instance);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the ActorData from StaticModuleFunc.BloodPlayerActorData as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int BloodPlayerActorData_s(IntPtr l)
	{
		int result;
		try
		{
			ActorData data = StaticModuleFunc.BloodPlayerActorData();
			pushValue(l, true);
			pushValue(l, data);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a file string, an int repeat count and a boolean in that order, then calls
	/// StaticModuleFunc.PlayUISound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PlayUISound_s(IntPtr l)
	{
		int result;
		try
		{
			string vFile;
			checkType(l, 1, out vFile);
			int vRepeats;
			checkType(l, 2, out vRepeats);
			bool synchronization;
			checkType(l, 3, out synchronization);
			StaticModuleFunc.PlayUISound(vFile, vRepeats, synchronization);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments. It pairs with ResumeAllSound_s below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PauseAllSound_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.PauseAllSound();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.ResumeAllSound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ResumeAllSound_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.ResumeAllSound();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the string from StaticModuleFunc.GetDKMPHPPort as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDKMPHPPort_s(IntPtr l)
	{
		int result;
		try
		{
			string dKMPHPPort = StaticModuleFunc.GetDKMPHPPort();
			pushValue(l, true);
			pushValue(l, dKMPHPPort);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the string from StaticModuleFunc.GetVersion as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetVersion_s(IntPtr l)
	{
		int result;
		try
		{
			string version = StaticModuleFunc.GetVersion();
			pushValue(l, true);
			pushValue(l, version);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the int from StaticModuleFunc.GetCurrentGuideState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetCurrentGuideState_s(IntPtr l)
	{
		int result;
		try
		{
			int currentGuideState = StaticModuleFunc.GetCurrentGuideState();
			pushValue(l, true);
			pushValue(l, currentGuideState);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads four arguments (monster id, max HP, a string config id, a float countdown) and pushes
	/// the int that StaticModuleFunc.CreateCountDownActor returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CreateCountDownActor_s(IntPtr l)
	{
		int result;
		try
		{
			int monsterId;
			checkType(l, 1, out monsterId);
			int maxHP;
			checkType(l, 2, out maxHP);
			string aiCfgId;
			checkType(l, 3, out aiCfgId);
			float countdown;
			checkType(l, 4, out countdown);
			int value = StaticModuleFunc.CreateCountDownActor(monsterId, maxHP, aiCfgId, countdown);
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads two separate Lua tables as string[] and float[]. This wrapper does not compare their
	/// lengths; how names pair with values is left to StaticModuleFunc.SetActorAttr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetActorAttr_s(IntPtr l)
	{
		int result;
		try
		{
			string[] names;
			checkArray(l, 1, out names);
			float[] values;
			checkArray(l, 2, out values);
			StaticModuleFunc.SetActorAttr(names, values);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a string id in slot 1 and a string[] table in slot 2, and returns the boolean from
	/// StaticModuleFunc.StartShowArroundFx.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StartShowArroundFx_s(IntPtr l)
	{
		int result;
		try
		{
			string hpFxId;
			checkType(l, 1, out hpFxId);
			string[] fxIds;
			checkArray(l, 2, out fxIds);
			bool value = StaticModuleFunc.StartShowArroundFx(hpFxId, fxIds);
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.EndShowArroundFx. It pairs with
	/// StartShowArroundFx_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int EndShowArroundFx_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.EndShowArroundFx();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the guid as uint, so the Lua number must fit that type. The Vector3 position is pushed
	/// second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetActorPos_s(IntPtr l)
	{
		int result;
		try
		{
			uint cGuid;
			checkType(l, 1, out cGuid);
			Vector3 actorPos = StaticModuleFunc.GetActorPos(cGuid);
			pushValue(l, true);
			pushValue(l, actorPos);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns ActorData[] for an int actor type. GetCollectionActorsByType_s below takes the same
	/// input but returns Actor[].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetActorsByType_s(IntPtr l)
	{
		int result;
		try
		{
			int vActorType;
			checkType(l, 1, out vActorType);
			ActorData[] actorsByType = StaticModuleFunc.GetActorsByType(vActorType);
			pushValue(l, true);
			pushValue(l, actorsByType);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same input as GetActorsByType_s, but it pushes an Actor[] array of live objects rather than
	/// ActorData records.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetCollectionActorsByType_s(IntPtr l)
	{
		int result;
		try
		{
			int vActorType;
			checkType(l, 1, out vActorType);
			Actor[] collectionActorsByType = StaticModuleFunc.GetCollectionActorsByType(vActorType);
			pushValue(l, true);
			pushValue(l, collectionActorsByType);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads two uint guids and pushes the float distance from StaticModuleFunc.GetDistanceByGuid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDistanceByGuid_s(IntPtr l)
	{
		int result;
		try
		{
			uint cguid1;
			checkType(l, 1, out cguid1);
			uint cguid2;
			checkType(l, 2, out cguid2);
			float distanceByGuid = StaticModuleFunc.GetDistanceByGuid(cguid1, cguid2);
			pushValue(l, true);
			pushValue(l, distanceByGuid);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes a fresh DDataUpdateReq from StaticModuleFunc.CreateDDataUpdateReq so Lua can fill it
	/// in through its bindings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CreateDDataUpdateReq_s(IntPtr l)
	{
		int result;
		try
		{
			DDataUpdateReq dDataUpdateReq = StaticModuleFunc.CreateDDataUpdateReq();
			pushValue(l, true);
			pushValue(l, dDataUpdateReq);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns StaticModuleFunc.IsNav as a second boolean after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsNav_s(IntPtr l)
	{
		int result;
		try
		{
			bool value = StaticModuleFunc.IsNav();
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Turns an int peak value into the string from StaticModuleFunc.GetPeakLvlIcon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPeakLvlIcon_s(IntPtr l)
	{
		int result;
		try
		{
			int peak;
			checkType(l, 1, out peak);
			string peakLvlIcon = StaticModuleFunc.GetPeakLvlIcon(peak);
			pushValue(l, true);
			pushValue(l, peakLvlIcon);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Turns an int interval into the int from StaticModuleFunc.GetPeakDecreaseLvl.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPeakDecreaseLvl_s(IntPtr l)
	{
		int result;
		try
		{
			int interval;
			checkType(l, 1, out interval);
			int peakDecreaseLvl = StaticModuleFunc.GetPeakDecreaseLvl(interval);
			pushValue(l, true);
			pushValue(l, peakDecreaseLvl);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same input as GetPeakLvlIcon_s, but returns the string from StaticModuleFunc.GetPeakLvlName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPeakLvlName_s(IntPtr l)
	{
		int result;
		try
		{
			int peak;
			checkType(l, 1, out peak);
			string peakLvlName = StaticModuleFunc.GetPeakLvlName(peak);
			pushValue(l, true);
			pushValue(l, peakLvlName);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns StaticModuleFunc.IsNetworkWifi as a second boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsNetworkWifi_s(IntPtr l)
	{
		int result;
		try
		{
			bool value = StaticModuleFunc.IsNetworkWifi();
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Property getter. It has no _s suffix because `reg` registers it by explicit name together
	/// with the setter, not through the suffix rule.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SystemCopyData(IntPtr l)
	{
		int result;
		try
		{
			pushValue(l, true);
			pushValue(l, StaticModuleFunc.SystemCopyData);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Property setter. It is called when Lua assigns to SystemCopyData on the type table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_SystemCopyData(IntPtr l)
	{
		int result;
		try
		{
			string value;
			// The value is read from slot 2 because slot 1 holds the table being assigned to.
			// Reading slot 1 would pick up that table instead of the string.
			checkType(l, 2, out value);
			StaticModuleFunc.SystemCopyData = value;
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads three separate tables (int[], int[], string[]) and passes them together to
	/// StaticModuleFunc.SetCurrentRobInfo without checking their lengths here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetCurrentRobInfo_s(IntPtr l)
	{
		int result;
		try
		{
			int[] nRobRank;
			checkArray(l, 1, out nRobRank);
			int[] jobType;
			checkArray(l, 2, out jobType);
			string[] name;
			checkArray(l, 3, out name);
			StaticModuleFunc.SetCurrentRobInfo(nRobRank, jobType, name);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a boolean from slot 1 to StaticModuleFunc.SetUICanShow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetUICanShow_s(IntPtr l)
	{
		int result;
		try
		{
			bool bShow;
			checkType(l, 1, out bShow);
			StaticModuleFunc.SetUICanShow(bShow);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the ulong[] from StaticModuleFunc.GetRobHpArray as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetRobHpArray_s(IntPtr l)
	{
		int result;
		try
		{
			ulong[] robHpArray = StaticModuleFunc.GetRobHpArray();
			pushValue(l, true);
			pushValue(l, robHpArray);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.SetRobPVPLoserDie.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetRobPVPLoserDie_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.SetRobPVPLoserDie();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one int[] table from slot 1 and passes it to StaticModuleFunc.SetBagFullList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBagFullList_s(IntPtr l)
	{
		int result;
		try
		{
			int[] nRobRank;
			checkArray(l, 1, out nRobRank);
			StaticModuleFunc.SetBagFullList(nRobRank);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.CancelJumpTask.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CancelJumpTask_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.CancelJumpTask();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The lower-case first letter is kept as it is, so Lua must call this member by the same
	/// lower-case name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int getUserBlockWallSameSide_s(IntPtr l)
	{
		int result;
		try
		{
			int value = StaticModuleFunc.getUserBlockWallSameSide();
			pushValue(l, true);
			pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the string from StaticModuleFunc.GetDeviceIDInfo as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDeviceIDInfo_s(IntPtr l)
	{
		int result;
		try
		{
			string deviceIDInfo = StaticModuleFunc.GetDeviceIDInfo();
			pushValue(l, true);
			pushValue(l, deviceIDInfo);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the float from StaticModuleFunc.GetScreenOffset as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetScreenOffset_s(IntPtr l)
	{
		int result;
		try
		{
			float screenOffset = StaticModuleFunc.GetScreenOffset();
			pushValue(l, true);
			pushValue(l, screenOffset);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads an int[] table from slot 1 and passes it to StaticModuleFunc.SetWorshipPosId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetWorshipPosId_s(IntPtr l)
	{
		int result;
		try
		{
			int[] positionId;
			checkArray(l, 1, out positionId);
			StaticModuleFunc.SetWorshipPosId(positionId);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as SetWorshipPosId_s: one int[] table in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetWorshipHonorId_s(IntPtr l)
	{
		int result;
		try
		{
			int[] nHonorID;
			checkArray(l, 1, out nHonorID);
			StaticModuleFunc.SetWorshipHonorId(nHonorID);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads an int index, then a string, and forwards both to
	/// StaticModuleFunc.SetWorshipSignature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetWorshipSignature_s(IntPtr l)
	{
		int result;
		try
		{
			int index;
			checkType(l, 1, out index);
			string signature;
			checkType(l, 2, out signature);
			StaticModuleFunc.SetWorshipSignature(index, signature);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.ResetDupPlayCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ResetDupPlayCount_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.ResetDupPlayCount();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a string name in slot 1 and an int in slot 2, then calls
	/// StaticModuleFunc.SetDupPlayCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetDupPlayCount_s(IntPtr l)
	{
		int result;
		try
		{
			string selfName;
			checkType(l, 1, out selfName);
			int frag;
			checkType(l, 2, out frag);
			StaticModuleFunc.SetDupPlayCount(selfName, frag);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads an int[] and two string[] tables from slots 1 to 3 and hands all three to
	/// StaticModuleFunc.SetDupCampData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetDupCampData_s(IntPtr l)
	{
		int result;
		try
		{
			int[] campid;
			checkArray(l, 1, out campid);
			string[] name;
			checkArray(l, 2, out name);
			string[] guid;
			checkArray(l, 3, out guid);
			StaticModuleFunc.SetDupCampData(campid, name, guid);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Turns an int node id into the int from StaticModuleFunc.GetSnareIdByNodeId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSnareIdByNodeId_s(IntPtr l)
	{
		int result;
		try
		{
			int nodeid;
			checkType(l, 1, out nodeid);
			int snareIdByNodeId = StaticModuleFunc.GetSnareIdByNodeId(nodeid);
			pushValue(l, true);
			pushValue(l, snareIdByNodeId);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Passes the string in slot 1 to StaticModuleFunc.DoLuaString. Any result stays inside that
	/// method; Lua receives only true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DoLuaString_s(IntPtr l)
	{
		int result;
		try
		{
			string lua;
			checkType(l, 1, out lua);
			StaticModuleFunc.DoLuaString(lua);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The callback is the only argument, so it sits in slot 1. It becomes an Action&lt;int,
	/// string&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddDebugLogCallback_s(IntPtr l)
	{
		int result;
		try
		{
			Action<int, string> clickCallBack;
			LuaDelegation.checkDelegate(l, 1, out clickCallBack);
			StaticModuleFunc.AddDebugLogCallback(clickCallBack);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 1 must hold an Actor object, such as one from GetCollectionActorsByType_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetSelectLockedTarget_s(IntPtr l)
	{
		int result;
		try
		{
			Actor target;
			checkType(l, 1, out target);
			StaticModuleFunc.SetSelectLockedTarget(target);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a boolean from slot 1 to StaticModuleFunc.SetExpGuardValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetExpGuardValue_s(IntPtr l)
	{
		int result;
		try
		{
			bool open;
			checkType(l, 1, out open);
			StaticModuleFunc.SetExpGuardValue(open);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a string, an int quality and an Action&lt;int, ByteArray&gt; in that order. The image
	/// bytes reach Lua only through that callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPhonePhoto_s(IntPtr l)
	{
		int result;
		try
		{
			string gallerType;
			checkType(l, 1, out gallerType);
			int photoQuality;
			checkType(l, 2, out photoQuality);
			Action<int, ByteArray> action;
			LuaDelegation.checkDelegate(l, 3, out action);
			StaticModuleFunc.GetPhonePhoto(gallerType, photoQuality, action);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.OpenPhoneGallery.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int OpenPhoneGallery_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.OpenPhoneGallery();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls StaticModuleFunc.OpenPhoneCamera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int OpenPhoneCamera_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.OpenPhoneCamera();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a ByteArray and two ints for width and height, and pushes the Sprite that
	/// StaticModuleFunc.GetSpriteFromBytes builds from them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSpriteFromBytes_s(IntPtr l)
	{
		int result;
		try
		{
			ByteArray bytes;
			checkType(l, 1, out bytes);
			int width;
			checkType(l, 2, out width);
			int height;
			checkType(l, 3, out height);
			Sprite spriteFromBytes = StaticModuleFunc.GetSpriteFromBytes(bytes, width, height);
			pushValue(l, true);
			pushValue(l, spriteFromBytes);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and forwards to the StaticModuleFunc member of the same name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ShowCafe_s(IntPtr l)
	{
		int result;
		try
		{
			StaticModuleFunc.ShowCafe();
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards one string from slot 1, named `mail`, to the StaticModuleFunc member of the same
	/// name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ShowIgaNanoo_s(IntPtr l)
	{
		int result;
		try
		{
			string mail;
			checkType(l, 1, out mail);
			StaticModuleFunc.ShowIgaNanoo(mail);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the int from StaticModuleFunc.GetUsingLanguage as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetUsingLanguage_s(IntPtr l)
	{
		int result;
		try
		{
			int usingLanguage = StaticModuleFunc.GetUsingLanguage();
			pushValue(l, true);
			pushValue(l, usingLanguage);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a string key and returns the string from StaticModuleFunc.GetPlayerPrefs.
	/// SetPlayerPrefs_s below writes with the same kind of key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPlayerPrefs_s(IntPtr l)
	{
		int result;
		try
		{
			string saveStr;
			checkType(l, 1, out saveStr);
			string playerPrefs = StaticModuleFunc.GetPlayerPrefs(saveStr);
			pushValue(l, true);
			pushValue(l, playerPrefs);
			result = 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a key in slot 1 and a value in slot 2, both strings, and passes them to
	/// StaticModuleFunc.SetPlayerPrefs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetPlayerPrefs_s(IntPtr l)
	{
		int result;
		try
		{
			string saveStr;
			checkType(l, 1, out saveStr);
			string saveValue;
			checkType(l, 2, out saveValue);
			StaticModuleFunc.SetPlayerPrefs(saveStr, saveValue);
			pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Builds the Lua type in a fixed order: getTypeTable opens the tables, each addMember fills
	/// them, and createTypeMetatable closes them. Calling addMember before getTypeTable or after
	/// createTypeMetatable would act on the wrong stack slots.
	/// </summary>
	public static void reg(IntPtr l)
	{
		// The dotted name is the path scripts use to reach these functions from Lua.
		getTypeTable(l, "BF.Core.StaticModuleFunc");
		// SLua's single-function addMember names the entry after the C# method. The trailing _s is
		// stripped and marks the entry as static, so Reset_s shows up in Lua as Reset.
		addMember(l, Reset_s);
		addMember(l, LoadCompInstance_s);
		addMember(l, RegistEventListener_s);
		addMember(l, PostNotice_s);
		addMember(l, RemoveEventListener_s);
		addMember(l, RegistCommandEventListener_s);
		addMember(l, PostCommandNotice_s);
		addMember(l, RemoveCommandEventListener_s);
		addMember(l, RegistNetworkEventListener_s);
		addMember(l, PostNetworkEvent_s);
		addMember(l, RemoveNetworkEventListener_s);
		addMember(l, GetProtoPBBytes_s);
		addMember(l, GetExlContentBytes_s);
		addMember(l, GetPlayerActorInfo_s);
		addMember(l, SetSession_s);
		addMember(l, GetBuffInfoOnPlayer_s);
		addMember(l, CurrentDupID_s);
		addMember(l, GetUserData_s);
		addMember(l, GetMissionPos_s);
		addMember(l, ChangeModelInputState_s);
		addMember(l, PlayerRelive_s);
		addMember(l, GetPlayerIToAController_s);
		addMember(l, GetSkillRemainCD_s);
		addMember(l, IsAIActive_s);
		addMember(l, ChangeAIState_s);
		addMember(l, GetActorManager_s);
		addMember(l, GetNPCTypeID_s);
		addMember(l, NavPos_s);
		addMember(l, AddNavigationTask_s);
		addMember(l, AddTeleportTask_s);
		addMember(l, IsNearby_s);
		addMember(l, StartCollectAction_s);
		addMember(l, PreloadAtlas_s);
		addMember(l, GetSkillsOnPlayerMangager_s);
		addMember(l, GetTaskManager_s);
		addMember(l, GetMapManager_s);
		addMember(l, GetPercentInBigMapByNodeID_s);
		addMember(l, GetPercentInBigMapByWorldPos_s);
		addMember(l, NavToBigMapPos_s);
		addMember(l, SetMapCameraPosByNodeID_s);
		addMember(l, SetBigMapCameraPosOffect_s);
		addMember(l, ScreenPointToLocalPoint_s);
		addMember(l, GetAutoFightExpSum_s);
		addMember(l, StopStory_s);
		addMember(l, SetLocalInfo_s);
		addMember(l, GetLocalInfo_s);
		addMember(l, SetLocalInfo2_s);
		addMember(l, ReEnterLoginScene_s);
		addMember(l, ReEnterSelectRole_s);
		addMember(l, RegistButtonTriggerBy3DPos_s);
		addMember(l, Connect_s);
		addMember(l, IsConnect_s);
		addMember(l, DisConnect_s);
		addMember(l, SetNeedReconnectState_s);
		addMember(l, SetKeyboardActive_s);
		addMember(l, EnterDung_s);
		addMember(l, GetCurrentTimeStamp_s);
		addMember(l, TimeStamp2LocalDateTime_s);
		addMember(l, StopUIFX_s);
		addMember(l, GetPosByFxId_s);
		addMember(l, RecycleCompInstance_s);
		addMember(l, BloodPlayerActorData_s);
		addMember(l, PlayUISound_s);
		addMember(l, PauseAllSound_s);
		addMember(l, ResumeAllSound_s);
		addMember(l, GetDKMPHPPort_s);
		addMember(l, GetVersion_s);
		addMember(l, GetCurrentGuideState_s);
		addMember(l, CreateCountDownActor_s);
		addMember(l, SetActorAttr_s);
		addMember(l, StartShowArroundFx_s);
		addMember(l, EndShowArroundFx_s);
		addMember(l, GetActorPos_s);
		addMember(l, GetActorsByType_s);
		addMember(l, GetCollectionActorsByType_s);
		addMember(l, GetDistanceByGuid_s);
		addMember(l, CreateDDataUpdateReq_s);
		addMember(l, IsNav_s);
		addMember(l, GetPeakLvlIcon_s);
		addMember(l, GetPeakDecreaseLvl_s);
		addMember(l, GetPeakLvlName_s);
		addMember(l, IsNetworkWifi_s);
		addMember(l, SetCurrentRobInfo_s);
		addMember(l, SetUICanShow_s);
		addMember(l, GetRobHpArray_s);
		addMember(l, SetRobPVPLoserDie_s);
		addMember(l, SetBagFullList_s);
		addMember(l, CancelJumpTask_s);
		addMember(l, GetDeviceIDInfo_s);
		addMember(l, GetScreenOffset_s);
		addMember(l, getUserBlockWallSameSide_s);
		addMember(l, SetWorshipPosId_s);
		addMember(l, SetWorshipHonorId_s);
		addMember(l, SetWorshipSignature_s);
		addMember(l, ResetDupPlayCount_s);
		addMember(l, SetDupPlayCount_s);
		addMember(l, SetDupCampData_s);
		addMember(l, GetSnareIdByNodeId_s);
		addMember(l, DoLuaString_s);
		addMember(l, AddDebugLogCallback_s);
		addMember(l, SetSelectLockedTarget_s);
		addMember(l, GetPhonePhoto_s);
		addMember(l, OpenPhoneGallery_s);
		addMember(l, OpenPhoneCamera_s);
		addMember(l, GetSpriteFromBytes_s);
		addMember(l, SetExpGuardValue_s);
		addMember(l, ShowCafe_s);
		addMember(l, ShowIgaNanoo_s);
		addMember(l, GetUsingLanguage_s);
		addMember(l, GetPlayerPrefs_s);
		addMember(l, SetPlayerPrefs_s);
		// The property form takes the Lua name explicitly along with getter and setter. The final
		// false registers it on the static side, matching the static SystemCopyData.
		addMember(l, "SystemCopyData", get_SystemCopyData, set_SystemCopyData, false);
		// Comes last so the type is sealed only after every member is in place. It also installs
		// `constructor` as the function Lua calls to create a StaticModuleFunc.
		createTypeMetatable(l, constructor, typeof(StaticModuleFunc));
	}
}
