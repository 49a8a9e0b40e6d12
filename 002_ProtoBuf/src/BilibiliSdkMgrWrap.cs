/*
 * Exposes BilibiliSdkMgr to Lua through ToLua. Register declares the class on a LuaState, mapping
 * Lua names to static callbacks and field names to getter and setter pairs. Each callback reads
 * its arguments from the Lua stack (for instance members, the object sits in slot 1), forwards
 * them to the matching BilibiliSdkMgr member, pushes any result and returns how many values it
 * pushed. An exception thrown inside a callback is caught and turned into a Lua error. Register
 * must run on a LuaState before scripts can use the class name, its methods or its fields.
 */
using System;
using LuaInterface;

public class BilibiliSdkMgrWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table with System.Object as base. Every RegFunction and RegVar that
		// follows attaches to this class until EndClass closes it, so new entries must stay
		// between the two calls.
		L.BeginClass(typeof(BilibiliSdkMgr), typeof(System.Object), null);
		// Instance methods expect the object as their first stack value, so Lua calls them with
		// colon syntax, e.g. mgr:login(). GetKey is the exception: it takes no instance.
		L.RegFunction("localLogin", localLogin);
		L.RegFunction("init", init);
		L.RegFunction("tryTencLogin", tryTencLogin);
		L.RegFunction("login", login);
		L.RegFunction("loginQQ", loginQQ);
		L.RegFunction("loginWX", loginWX);
		L.RegFunction("logout", logout);
		L.RegFunction("onBackPressed", onBackPressed);
		L.RegFunction("localLogout", localLogout);
		L.RegFunction("createRole", createRole);
		L.RegFunction("chooseServer", chooseServer);
		L.RegFunction("enterServer", enterServer);
		L.RegFunction("levelUp", levelUp);
		L.RegFunction("pay", pay);
		L.RegFunction("initData", initData);
		L.RegFunction("DCStop", DCStop);
		L.RegFunction("callSdkApi", callSdkApi);
		L.RegFunction("GetKey", GetKey);
		// New is routed to the constructor wrapper, so Lua creates instances with
		// BilibiliSdkMgr.New(). __tostring makes tostring() on an instance go through
		// ToLua.op_ToString.
		L.RegFunction("New", _CreateBilibiliSdkMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes a field read-only from Lua. The four channel IDs and inst can be
		// read but not assigned.
		L.RegVar("HUAWEI_CHANNEL_ID", get_HUAWEI_CHANNEL_ID, null);
		L.RegVar("YYB_CHANNEL_ID", get_YYB_CHANNEL_ID, null);
		L.RegVar("ANDROID_CHANNEL_ID", get_ANDROID_CHANNEL_ID, null);
		L.RegVar("IOS_CHANNEL_ID", get_IOS_CHANNEL_ID, null);
		// From here on every field except inst has both a getter and a setter. Lua scripts can
		// therefore overwrite flags and session strings directly, without any BilibiliSdkMgr
		// method running.
		L.RegVar("channelUID", get_channelUID, set_channelUID);
		L.RegVar("isInit", get_isInit, set_isInit);
		L.RegVar("isTenc", get_isTenc, set_isTenc);
		L.RegVar("isBriviRio", get_isBriviRio, set_isBriviRio);
		L.RegVar("isDalravelUS", get_isDalravelUS, set_isDalravelUS);
		L.RegVar("isClearAccountMode", get_isClearAccountMode, set_isClearAccountMode);
		L.RegVar("isLogin", get_isLogin, set_isLogin);
		L.RegVar("isLoging", get_isLoging, set_isLoging);
		L.RegVar("isPlatform", get_isPlatform, set_isPlatform);
		L.RegVar("isInitData", get_isInitData, set_isInitData);
		L.RegVar("uid", get_uid, set_uid);
		L.RegVar("token", get_token, set_token);
		L.RegVar("sessionId", get_sessionId, set_sessionId);
		L.RegVar("isInitLogin", get_isInitLogin, set_isInitLogin);
		L.RegVar("payId", get_payId, set_payId);
		L.RegVar("inMutilWindow", get_inMutilWindow, set_inMutilWindow);
		L.RegVar("sandboxKey", get_sandboxKey, set_sandboxKey);
		L.RegVar("serverId", get_serverId, set_serverId);
		L.RegVar("gameExited", get_gameExited, set_gameExited);
		// inst uses a static getter, so Lua reaches the shared object without holding one first,
		// e.g. BilibiliSdkMgr.inst:login().
		L.RegVar("inst", get_inst, null);
		L.EndClass();
	}

	/// <summary>
	/// Lua-facing constructor: accepts only a call with no arguments, builds a new BilibiliSdkMgr,
	/// pushes it and returns 1 for that single value. The attribute marks the static method as a
	/// native callback, which ahead-of-time compiled platforms need before Lua can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateBilibiliSdkMgr(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. BilibiliSdkMgr.New() yields 0;
			// BilibiliSdkMgr.New(x) yields 1 and is rejected below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				BilibiliSdkMgr obj = new BilibiliSdkMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any non-zero argument count raises a Lua error with this message; extra
				// arguments are never silently ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BilibiliSdkMgr.New");
			}
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error so it does not propagate out of the callback
			// into the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:localLogin(). CheckArgsCount(L, 1) requires exactly the instance, so passing
	/// extra arguments raises an error instead of dropping them. Returns 0 because nothing is
	/// pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int localLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 holds the instance. The cast throws if Lua passed some other object, and the
			// catch below reports that as a Lua error.
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.localLogin();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as localLogin: forwards mgr:init() with nothing beyond the instance and returns
	/// no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:tryTencLogin(). A dot call such as BilibiliSdkMgr.tryTencLogin() passes zero
	/// arguments and fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int tryTencLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.tryTencLogin();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses between the two login overloads by argument count. One argument (the instance alone)
	/// calls login(), two call login(int), and any other count raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int login(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
				obj.login();
				return 0;
			}
			else if (count == 2)
			{
				BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
				// Read without a type check. lua_tonumber returns 0 for a value that is neither a
				// number nor a numeric string, and the cast to Int32 truncates toward zero, so
				// mgr:login(2.9) calls login(2).
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				obj.login(arg0);
				return 0;
			}
			else
			{
				// Reached for calls such as mgr:login(1, 2), where the count is 3.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BilibiliSdkMgr.login");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:loginQQ() with only the instance on the stack; the call returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int loginQQ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.loginQQ();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:loginWX() the same way as loginQQ; a second argument fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int loginWX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.loginWX();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:logout() with only the instance and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int logout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.logout();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:onBackPressed(); like the other no-argument wrappers, it rejects any extra Lua
	/// arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int onBackPressed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.onBackPressed();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:localLogout(), the counterpart of localLogin, with the same single-argument
	/// check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int localLogout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.localLogout();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards six values after the instance, so CheckArgsCount expects 7. Lua argument n lands in
	/// stack slot n + 1: slot 2 becomes arg0 and slot 7 becomes arg5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int createRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			// The integer parameters go through lua_tonumber and are not validated, so nil or a
			// table there becomes 0. The string parameters go through CheckString, which checks
			// the slot.
			System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			System.Int32 arg5 = (System.Int32)LuaDLL.lua_tonumber(L, 7);
			obj.createRole(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two strings after the instance. Both are read with CheckString before chooseServer
	/// runs, so a bad second argument fails before any call reaches the manager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int chooseServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.chooseServer(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects 9 stack slots: the instance plus eight values mixing checked strings and unchecked
	/// integers in the order listed. All eight are read before enterServer is called, so one
	/// rejected string aborts the call with the manager untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int enterServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 9);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Slots 4, 7 and 9 hold integers. Each is converted with lua_tonumber, so a non-number
			// there becomes 0 instead of raising an error.
			System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			System.Int32 arg5 = (System.Int32)LuaDLL.lua_tonumber(L, 7);
			string arg6 = ToLua.CheckString(L, 8);
			System.Int32 arg7 = (System.Int32)LuaDLL.lua_tonumber(L, 9);
			obj.enterServer(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:levelUp(), which takes nothing from Lua beyond the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int levelUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.levelUp();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the instance plus eight values: integers at slots 3 and 5, checked strings
	/// everywhere else. As with enterServer, every value is read before pay runs, so a type error
	/// stops the call before the manager sees it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int pay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 9);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// A value passed here as 6.5 arrives as 6 after truncation, and nil arrives as 0.
			System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			System.Int32 arg3 = (System.Int32)LuaDLL.lua_tonumber(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			string arg5 = ToLua.CheckString(L, 7);
			string arg6 = ToLua.CheckString(L, 8);
			string arg7 = ToLua.CheckString(L, 9);
			obj.pay(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one string after the instance, checks it with CheckString and passes it to initData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int initData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.initData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards mgr:DCStop() with only the instance and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DCStop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			obj.DCStop();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes the two checked strings from slots 2 and 3 unchanged to callSdkApi. It returns 0, so
	/// the Lua call yields no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int callSdkApi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)ToLua.ToObject(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.callSdkApi(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a static method, so there is no instance: the integer sits in slot 1 and Lua calls it
	/// with dot syntax, BilibiliSdkMgr.GetKey(n). Calling mgr:GetKey(n) passes two arguments and
	/// fails the count check. Returns 1 after pushing the integer result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Converted without a type check, so a non-number argument reaches GetKey as 0.
			System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
			System.Int32 o = BilibiliSdkMgr.GetKey(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for a static string. It reads no stack slot and pushes the value; the four channel ID
	/// getters share this shape and have no registered setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_HUAWEI_CHANNEL_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, BilibiliSdkMgr.HUAWEI_CHANNEL_ID);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static string getter, same shape as HUAWEI_CHANNEL_ID; returns 1 for the pushed value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YYB_CHANNEL_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, BilibiliSdkMgr.YYB_CHANNEL_ID);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static string getter; reading it needs no instance in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ANDROID_CHANNEL_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, BilibiliSdkMgr.ANDROID_CHANNEL_ID);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Last of the four read-only channel ID getters; it ignores the stack and pushes the static
	/// string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IOS_CHANNEL_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, BilibiliSdkMgr.IOS_CHANNEL_ID);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter: slot 1 is the object being indexed. o is declared outside the try so the
	/// catch can pass it to toluaL_exception with a nil-index message, covering the case where slot
	/// 1 held nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_channelUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string ret = obj.channelUID;
			// Pushes the single string value; returning 1 tells Lua one result is on the stack.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field so a failed read on a nil object points at channelUID.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index channelUID on a nil value");
		}
	}

	/// <summary>
	/// Same shape as get_channelUID, but pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isInit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInit on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter with the same nil-object handling as the other instance getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isTenc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isTenc;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTenc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isBriviRio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isBriviRio;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBriviRio on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter; reads the field at the moment of access, so Lua always sees the current
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isDalravelUS(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isDalravelUS;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDalravelUS on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isClearAccountMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isClearAccountMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClearAccountMode on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter. The value may have been set by the manager itself or by a Lua assignment
	/// through set_isLogin.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isLogin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isLogin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLogin on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for isLoging, separate from isLogin; both have their own setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isLoging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isLoging;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isPlatform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isPlatform;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlatform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isInitData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isInitData;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInitData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the uid string. Like token and sessionId it is a plain field read, so Lua sees
	/// whatever was last stored, whether by the manager or through set_uid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string ret = obj.uid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	/// <summary>
	/// String getter with the same instance and nil handling as get_uid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string ret = obj.token;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sessionId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string ret = obj.sessionId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sessionId on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for isInitLogin, which is separate from isInit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isInitLogin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.isInitLogin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInitLogin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_payId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string ret = obj.payId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index payId on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter; the field is spelled inMutilWindow in both the Lua and C# names.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_inMutilWindow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.inMutilWindow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inMutilWindow on a nil value");
		}
	}

	/// <summary>
	/// sandboxKey is static, so unlike the instance getters this one ignores slot 1 and reads the
	/// class-wide value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sandboxKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, BilibiliSdkMgr.sandboxKey);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static string getter like get_sandboxKey; slot 1 is not read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_serverId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, BilibiliSdkMgr.serverId);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance boolean getter, with the usual nil-object error message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameExited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool ret = obj.gameExited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameExited on a nil value");
		}
	}

	/// <summary>
	/// Pushes the static inst field as a Lua object, so scripts can reach the shared manager
	/// without calling New.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_inst(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, BilibiliSdkMgr.inst);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance setter: slot 1 is the object and slot 2 the assigned value, as in mgr.channelUID =
	/// s. A value CheckString rejects raises an error before the assignment, so the field keeps its
	/// old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_channelUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.channelUID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index channelUID on a nil value");
		}
	}

	/// <summary>
	/// Boolean setters use lua_toboolean, which never fails. nil and false give false, and every
	/// other value gives true, including 0, so mgr.isInit = 0 sets it to true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isInit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInit on a nil value");
		}
	}

	/// <summary>
	/// Follows the lua_toboolean rule above; no BilibiliSdkMgr method runs, only the field changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isTenc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isTenc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTenc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isBriviRio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isBriviRio = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBriviRio on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter with the same nil-object handling as the getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isDalravelUS(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isDalravelUS = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDalravelUS on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isClearAccountMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isClearAccountMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClearAccountMode on a nil value");
		}
	}

	/// <summary>
	/// Writing isLogin from Lua changes only the flag. It does not call login or logout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isLogin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isLogin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLogin on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for isLoging; a nil assignment clears it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isLoging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isLoging = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isPlatform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isPlatform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlatform on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter; assigning any table or number sets the flag to true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isInitData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isInitData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInitData on a nil value");
		}
	}

	/// <summary>
	/// Overwrites the stored uid with the checked string. No BilibiliSdkMgr method is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.uid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	/// <summary>
	/// String setter with the same check and instance handling as set_uid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.token = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	/// <summary>
	/// String setter; a rejected value leaves sessionId as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sessionId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sessionId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sessionId on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter following the lua_toboolean rule.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isInitLogin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.isInitLogin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInitLogin on a nil value");
		}
	}

	/// <summary>
	/// Overwrites payId with the checked string from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_payId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.payId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index payId on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for the inMutilWindow field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_inMutilWindow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.inMutilWindow = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inMutilWindow on a nil value");
		}
	}

	/// <summary>
	/// Static setter: slot 1 is neither read nor type-checked. Only the value in slot 2 is taken,
	/// and it is stored class-wide, so it changes what every later read of
	/// BilibiliSdkMgr.sandboxKey returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sandboxKey(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			BilibiliSdkMgr.sandboxKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter like set_sandboxKey: the slot 2 string replaces the class-wide serverId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_serverId(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			BilibiliSdkMgr.serverId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Last of the boolean setters. It follows the lua_toboolean rule, so assigning nil clears the
	/// flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameExited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BilibiliSdkMgr obj = (BilibiliSdkMgr)o;
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.gameExited = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameExited on a nil value");
		}
	}
}
