/// <summary>
/// Exposes PlayerActorInfo to Lua scripts through SLua: each static method is a Lua-callable
/// function that reads its inputs from the Lua stack at l, acts on a PlayerActorInfo, and pushes
/// its results back. Every wrapper pushes true first as a status flag and returns how many values
/// it pushed, so getters and GetExp return 2 while setters and SetExp return 1. Exceptions are
/// caught and handed to error, whose result becomes the return value. Instance wrappers get their
/// object with checkSelf and read any new value from stack index 2 with checkType. reg ties
/// everything together by registering two methods, fifteen field accessor pairs and the constructor
/// under the Lua name BF.Core.PlayerActorInfo.
/// </summary>
public class Lua_BF_Core_PlayerActorInfo : SLua.LuaObject {
public Lua_BF_Core_PlayerActorInfo() {}
	/// <summary>
	/// Runs when Lua calls the type as a constructor: it always uses the parameterless
	/// PlayerActorInfo constructor and ignores any Lua arguments, then returns the status flag
	/// followed by the new instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo o;
			o=new EVVONEX.Core.PlayerActorInfo();
			// The flag goes first and is counted in the return value, so 2 here means the flag
			// plus one real value; Lua code reading the results must expect the flag before the
			// object.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// Catching here keeps a managed exception from escaping into the native Lua call; the
			// count error returns is what the caller receives in place of the normal results.
			return error(l,e);
		}
	}
	/// <summary>
	/// Sets experience through the object's SetExp method instead of writing a field, so whatever
	/// SetExp does with the value also applies to Lua callers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetExp(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int64 a1;
			// The value must be convertible to Int64; if checkType throws, the catch below reports
			// it and SetExp is never called.
			checkType(l,2,out a1);
			self.SetExp(a1);
			pushValue(l,true);
			// Only the status flag is returned; a Lua caller gets no value back from SetExp.
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads experience through the object's GetExp method, which is a separate route from the
	/// lastExp field exposed further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetExp(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int64 v;
			v=self.GetExp();
			pushValue(l,true);
			// The Int64 result is pushed after the flag, so Lua sees status and then experience,
			// for a count of 2.
			pushValue(l,v);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the lastExp field, read directly from the instance with no method call in
	/// between.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lastExp(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lastExp);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter pattern shared by every set_ wrapper here: the instance comes from checkSelf, the new
	/// value from index 2, and only the flag is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lastExp(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			// A plain field write, so no other member of the instance is updated by this
			// assignment.
			self.lastExp=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for playeruid, which is the only unsigned field in this wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_playeruid(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playeruid);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_playeruid(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.UInt32 v;
			// checkType is given a UInt32 target here, so the Lua value is read as an unsigned
			// 32-bit number.
			checkType(l,2,out v);
			self.playeruid=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for LastLevel, which is a separate field from Level below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_LastLevel(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LastLevel);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_LastLevel(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			// LastLevel is read as Int32, the same type used for Level.
			System.Int32 v;
			checkType(l,2,out v);
			self.LastLevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for DBID, a 64-bit field like lastExp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_DBID(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DBID);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_DBID(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int64 v;
			// DBID is read as Int64.
			checkType(l,2,out v);
			self.DBID=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for roleType, an Int32 field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_roleType(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.roleType);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_roleType(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.roleType=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for titleName, a string field that sits beside the numeric titleId below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_titleName(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.titleName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_titleName(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.String v;
			// The string is read from index 2 with the same checkType call used for numbers, using
			// the overload for the out parameter's type.
			checkType(l,2,out v);
			self.titleName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for honorID, an Int32 field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_honorID(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.honorID);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_honorID(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.honorID=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for createTime, stored as Int32.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_createTime(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.createTime);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_createTime(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int32 v;
			// createTime is read as Int32, the same type as the other integer fields here.
			checkType(l,2,out v);
			self.createTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for NickName, which is a separate field from Name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_NickName(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.NickName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_NickName(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.NickName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for Name, a string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Name(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Name);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Name(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Name=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for titleId, the numeric field next to titleName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_titleId(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.titleId);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_titleId(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.titleId=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for Level; set_Level writes this field only and leaves LastLevel as it is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Level(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Level);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Level(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Level=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for marryState, an Int32 field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_marryState(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.marryState);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_marryState(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.marryState=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for partnerName, a string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_partnerName(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.partnerName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_partnerName(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.partnerName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for BabyId, an Int32 field; this is the last accessor pair that reg registers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_BabyId(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.BabyId);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_BabyId(System.IntPtr l) {
		try {
			EVVONEX.Core.PlayerActorInfo self=(EVVONEX.Core.PlayerActorInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.BabyId=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua type: getTypeTable starts the table, each addMember adds one entry, and
	/// createTypeMetatable finishes the registration once every member has been added.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// Lua scripts see the type under this name, which differs from the EVVONEX.Core namespace
		// of the wrapped class.
		getTypeTable(l,"BF.Core.PlayerActorInfo");
		// The two methods are registered from the delegates alone, without an explicit name string
		// as the fields below have.
		addMember(l,SetExp);
		addMember(l,GetExp);
		// Each field entry maps one Lua name to a getter and setter pair; every pair here is
		// passed true, matching wrappers that all work on the checkSelf instance.
		addMember(l,"lastExp",get_lastExp,set_lastExp,true);
		addMember(l,"playeruid",get_playeruid,set_playeruid,true);
		addMember(l,"LastLevel",get_LastLevel,set_LastLevel,true);
		addMember(l,"DBID",get_DBID,set_DBID,true);
		addMember(l,"roleType",get_roleType,set_roleType,true);
		addMember(l,"titleName",get_titleName,set_titleName,true);
		addMember(l,"honorID",get_honorID,set_honorID,true);
		addMember(l,"createTime",get_createTime,set_createTime,true);
		addMember(l,"NickName",get_NickName,set_NickName,true);
		addMember(l,"Name",get_Name,set_Name,true);
		addMember(l,"titleId",get_titleId,set_titleId,true);
		addMember(l,"Level",get_Level,set_Level,true);
		addMember(l,"marryState",get_marryState,set_marryState,true);
		addMember(l,"partnerName",get_partnerName,set_partnerName,true);
		addMember(l,"BabyId",get_BabyId,set_BabyId,true);
		// Binds constructor and the wrapped CLR type to the table, after all fifteen accessor
		// pairs and both methods have been added.
		createTypeMetatable(l,constructor, typeof(EVVONEX.Core.PlayerActorInfo));
	}
}
