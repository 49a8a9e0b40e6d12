/*
 * Exposes DebugMgr.ProtoInfo to Lua through tolua. Register builds the class table, mapping New to
 * a parameterless constructor and three fields to getter/setter callbacks. Each callback takes the
 * target object from stack slot 1, and setters take the new value from slot 2. Getters push one
 * value and return 1, setters push nothing and return 0. Exceptions are turned into Lua errors so
 * they do not cross the native boundary.
 */
using System;
using LuaInterface;

public class DebugMgr_ProtoInfoWrap
{
	public static void Register(LuaState L)
	{
		// Registers the class with object as its base, and BeginClass and EndClass bracket every
		// registration for it.
		L.BeginClass(typeof(DebugMgr.ProtoInfo), typeof(object), null);
		L.RegFunction("New", _CreateDebugMgr_ProtoInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("csProNr", get_csProNr, set_csProNr);
		L.RegVar("sndState", get_sndState, set_sndState);
		L.RegVar("scProNr", get_scProNr, set_scProNr);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDebugMgr_ProtoInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object, and any argument raises a Lua error
			// instead.
			if (count == 0)
			{
				DebugMgr.ProtoInfo obj = new DebugMgr.ProtoInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DebugMgr.ProtoInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_csProNr(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever object was fetched, which
		// decides whether the nil-index message applies.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A value of another type makes this cast throw, which the catch reports as a Lua
			// error.
			DebugMgr.ProtoInfo obj = (DebugMgr.ProtoInfo)o;
			int ret = obj.csProNr;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index csProNr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sndState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DebugMgr.ProtoInfo obj = (DebugMgr.ProtoInfo)o;
			string ret = obj.sndState;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sndState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scProNr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DebugMgr.ProtoInfo obj = (DebugMgr.ProtoInfo)o;
			int ret = obj.scProNr;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scProNr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_csProNr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DebugMgr.ProtoInfo obj = (DebugMgr.ProtoInfo)o;
			// lua_tonumber yields a double and the cast truncates it, so 3.7 is stored as 3 and a
			// non-numeric value as 0.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.csProNr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index csProNr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sndState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DebugMgr.ProtoInfo obj = (DebugMgr.ProtoInfo)o;
			// Unlike the numeric setters, this reads the value through a checked conversion.
			string arg0 = ToLua.CheckString(L, 2);
			obj.sndState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sndState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scProNr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DebugMgr.ProtoInfo obj = (DebugMgr.ProtoInfo)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.scProNr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scProNr on a nil value");
		}
	}
}
