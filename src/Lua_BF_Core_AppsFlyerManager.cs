/*
 * Lets Lua scripts report game events to the event-tracking manager through static callbacks. Each
 * callback reads the receiver at Lua stack index 1 and any int or string arguments from index 2
 * onward, then forwards them to the matching manager method. It pushes only a success flag, or
 * hands an exception to `error`. `reg` binds the callbacks into the "BF.Core.AppsFlyerManager"
 * type table, together with a static `Instance` getter and a constructor.
 */
using LuaInterface;

public class Lua_BF_Core_AppsFlyerManager : SLua.LuaObject {

	/// <summary>
	/// Creates a manager with its parameterless constructor and returns the success flag plus the
	/// object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager o;
			o=new EVVONEX.Core.AppsFlyerManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registered in Lua as `AddEventToUploadDict`, but it calls the C# method
	/// `AddEventToUploadList` with the string at index 2. Lua scripts must use the registered name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AddEventToUploadDict(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.AddEventToUploadList(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads two ints at indexes 2 and 3 and passes them in that order. `OnVipUp` below uses the
	/// same layout.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnLevelUp(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			self.OnLevelUp(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnVipUp(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			self.OnVipUp(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a single int at index 2. The other `OnClick*` and `OnPurchase*` callbacks follow the
	/// same pattern, and none of them returns a value beyond the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnClickDiamond(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.OnClickDiamond(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnClickCard(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.OnClickCard(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnClickBox(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.OnClickBox(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnPurchaseDiamond(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.OnPurchaseDiamond(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnPurchaseCard(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.OnPurchaseCard(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnPurchaseBox(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.OnPurchaseBox(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes no arguments beyond the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int OnShopVisit(System.IntPtr l) {
		try {
			EVVONEX.Core.AppsFlyerManager self=(EVVONEX.Core.AppsFlyerManager)checkSelf(l);
			self.OnShopVisit();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Static getter with no `checkSelf`, so it can be read from the type table itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Instance(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,EVVONEX.Core.AppsFlyerManager.Instance);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Members must be added after `getTypeTable` and before `createTypeMetatable`. `Instance` is
	/// the only property and is registered as static and read-only.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"BF.Core.AppsFlyerManager");
		addMember(l,AddEventToUploadDict);
		addMember(l,OnLevelUp);
		addMember(l,OnVipUp);
		addMember(l,OnClickDiamond);
		addMember(l,OnClickCard);
		addMember(l,OnClickBox);
		addMember(l,OnPurchaseDiamond);
		addMember(l,OnPurchaseCard);
		addMember(l,OnPurchaseBox);
		addMember(l,OnShopVisit);
		addMember(l,"Instance",get_Instance,null,false);
		createTypeMetatable(l,constructor, typeof(EVVONEX.Core.AppsFlyerManager));
	}
}
