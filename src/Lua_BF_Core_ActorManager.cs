/*
 * Exposes the actor manager's C# methods and two properties to Lua scripts as static callbacks.
 * Each callback reads the receiver from Lua stack index 1 and its arguments from index 2 onward,
 * then calls the matching manager method. It pushes `true` as a success flag, then any result, and
 * returns how many values it pushed. An exception is handed to `error` instead of being thrown out
 * of the callback. `reg` binds every callback into the Lua type table named
 * "BF.Core.ActorManager", and `constructor` lets Lua create new instances.
 */
using LuaInterface;

public class Lua_BF_Core_ActorManager : SLua.LuaObject {

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager o;
			o=new EVVONEX.Core.ActorManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// Any exception from construction is reported through `error`, and its return value is
			// passed back as the callback's result count.
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes no arguments beyond the receiver, so only the success flag is pushed and the count is
	/// 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Init(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			self.Init();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stack layout: 1 receiver, 2 uint, 3 `PActorPropSet`, 4 `Vector3`, 5 float. For example,
	/// `mgr:CreatePlayer(7, props, pos, 1.5)` calls `CreatePlayer(7, props, pos, 1.5f)` and returns
	/// `true` plus the created value, so the count is 2. If any `checkType` throws, the catch below
	/// reports it and the manager is not called.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreatePlayer(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg2;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			CusProtobuf.PActorPropSet a2;
			checkType<CusProtobuf.PActorPropSet>(l,3,out a2);
			checkType(l,4,out arg2);
			float a3;
			checkType(l,5,out a3);
			var ret=self.CreatePlayer(a1,a2,arg2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same five-slot argument layout and two-value result as `CreatePlayer`; only the
	/// manager method called differs. The same holds for `CreateHero`, `CreateMonster`,
	/// `CreateSummon`, `CreateNPCFL` and `CreateItem`.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreatePlayerHero(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg2;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			CusProtobuf.PActorPropSet a2;
			checkType<CusProtobuf.PActorPropSet>(l,3,out a2);
			checkType(l,4,out arg2);
			float a3;
			checkType(l,5,out a3);
			var ret=self.CreatePlayerHero(a1,a2,arg2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateHero(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg2;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			CusProtobuf.PActorPropSet a2;
			checkType<CusProtobuf.PActorPropSet>(l,3,out a2);
			checkType(l,4,out arg2);
			float a3;
			checkType(l,5,out a3);
			var ret=self.CreateHero(a1,a2,arg2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateMonster(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg2;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			CusProtobuf.PActorPropSet a2;
			checkType<CusProtobuf.PActorPropSet>(l,3,out a2);
			checkType(l,4,out arg2);
			float a3;
			checkType(l,5,out a3);
			var ret=self.CreateMonster(a1,a2,arg2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateSummon(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg2;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			CusProtobuf.PActorPropSet a2;
			checkType<CusProtobuf.PActorPropSet>(l,3,out a2);
			checkType(l,4,out arg2);
			float a3;
			checkType(l,5,out a3);
			var ret=self.CreateSummon(a1,a2,arg2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes an extra uint at stack index 3, so the property set, position and float each move one
	/// slot later, to indexes 4, 5 and 6. Lua must pass two leading numbers here, not one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateFollower(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg3;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			uint a2;
			checkType(l,3,out a2);
			CusProtobuf.PActorPropSet a3;
			checkType<CusProtobuf.PActorPropSet>(l,4,out a3);
			checkType(l,5,out arg3);
			float a4;
			checkType(l,6,out a4);
			var ret=self.CreateFollower(a1,a2,a3,arg3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads only a uint at index 2 and an int at index 3, with no property set or position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreatePet(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			var ret=self.CreatePet(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateNPCFL(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg2;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			CusProtobuf.PActorPropSet a2;
			checkType<CusProtobuf.PActorPropSet>(l,3,out a2);
			checkType(l,4,out arg2);
			float a3;
			checkType(l,5,out a3);
			var ret=self.CreateNPCFL(a1,a2,arg2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateItem(System.IntPtr l) {
		EVVONEX.Core.ActorManager self;
		UnityEngine.Vector3 arg2;
		try {
			self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			CusProtobuf.PActorPropSet a2;
			checkType<CusProtobuf.PActorPropSet>(l,3,out a2);
			checkType(l,4,out arg2);
			float a3;
			checkType(l,5,out a3);
			var ret=self.CreateItem(a1,a2,arg2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Looks up by the uint at index 2 and pushes whatever the manager returns after the success
	/// flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetActorByUID(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			uint a1;
			checkType(l,2,out a1);
			var ret=self.GetActorByUID(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int DestroyActor(System.IntPtr l) {
		try {
			// The stack size is handed to `matchType` so it can test the argument at index 2
			// against each overload in turn.
			int argc=LuaDLL.lua_gettop(l);
			// The `Actor` overload is tried first. A Lua number does not match it and falls
			// through to the uint overload, so `mgr:DestroyActor(42)` calls `DestroyActor(42u)`.
			if(matchType(l,argc,2,typeof(EVVONEX.Core.Actor))){
				var self=(EVVONEX.Core.ActorManager)checkSelf(l);
				EVVONEX.Core.Actor a1;
				checkType(l,2,out a1);
				self.DestroyActor(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(uint))){
				var self=(EVVONEX.Core.ActorManager)checkSelf(l);
				uint a1;
				checkType(l,2,out a1);
				self.DestroyActor(a1);
				pushValue(l,true);
				return 1;
			}
			// When neither overload fits, no exception is raised. Lua instead receives `false` and
			// the message string, which makes 2 values.
			pushValue(l,false);LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnEnter(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			self.OnEnter();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// `OnEnter`, `OnExit`, `Update` and `LateUpdate` only forward the call, so each returns just
	/// the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnExit(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			self.OnExit();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Update(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			self.Update();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int LateUpdate(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			self.LateUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetAllActor(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			var ret=self.GetAllActor();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetActorsByType(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			EVVONEX.Core.EActorType a1;
			// The enum is read with `checkEnum` rather than `checkType`, so Lua passes the enum
			// value at index 2.
			checkEnum(l,2,out a1);
			var ret=self.GetActorsByType(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Static getter: it never calls `checkSelf`, so it works without a receiver and pushes the
	/// shared `Instance`.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Instance(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,EVVONEX.Core.ActorManager.Instance);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Instance getter: it needs the receiver at index 1 and pushes its `Player` value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Player(System.IntPtr l) {
		try {
			EVVONEX.Core.ActorManager self=(EVVONEX.Core.ActorManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Player);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// `getTypeTable` opens the table named "BF.Core.ActorManager". The `addMember` calls fill it,
	/// and `createTypeMetatable` finishes it with the constructor and C# type, so new members must
	/// be added between the two.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"BF.Core.ActorManager");
		addMember(l,Init);
		addMember(l,CreatePlayer);
		addMember(l,CreatePlayerHero);
		addMember(l,CreateHero);
		addMember(l,CreateMonster);
		addMember(l,CreateSummon);
		addMember(l,CreateFollower);
		addMember(l,CreatePet);
		addMember(l,CreateNPCFL);
		addMember(l,CreateItem);
		addMember(l,GetActorByUID);
		addMember(l,DestroyActor);
		addMember(l,OnEnter);
		addMember(l,OnExit);
		addMember(l,Update);
		addMember(l,LateUpdate);
		addMember(l,GetAllActor);
		addMember(l,GetActorsByType);
		// The last argument marks `Instance` as static (false) and `Player` as per-object (true).
		// Passing `null` as the setter leaves both properties read-only from Lua.
		addMember(l,"Instance",get_Instance,null,false);
		addMember(l,"Player",get_Player,null,true);
		createTypeMetatable(l,constructor, typeof(EVVONEX.Core.ActorManager));
	}
}
