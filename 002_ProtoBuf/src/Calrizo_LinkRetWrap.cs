/*
 * Exposes Calrizo.LinkRet to Lua through ToLua. Register binds a constructor and five read-write
 * fields to static callbacks. Each callback reads its arguments from the Lua stack at L (the
 * instance at index 1, any new value at index 2), pushes its results and returns how many values
 * it pushed. Any exception is caught inside the callback and reported to Lua through
 * toluaL_exception, so it never escapes into the native caller.
 */
using System;
using LuaInterface;

public class Calrizo_LinkRetWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call up to EndClass attaches to the class opened here, so
		// new members must be registered between these two calls.
		L.BeginClass(typeof(Calrizo.LinkRet), typeof(System.Object));
		L.RegFunction("New", _CreateCalrizo_LinkRet);
		// Lets tostring on an instance from Lua go through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("R_CODE", get_R_CODE, set_R_CODE);
		L.RegVar("R_MSG", get_R_MSG, set_R_MSG);
		L.RegVar("LOGIN_PLATFORM", get_LOGIN_PLATFORM, set_LOGIN_PLATFORM);
		L.RegVar("SOCAIL_NAME", get_SOCAIL_NAME, set_SOCAIL_NAME);
		L.RegVar("ACCESS_TOKEN", get_ACCESS_TOKEN, set_ACCESS_TOKEN);
		L.EndClass();
	}

	/// <summary>
	/// Marks the callback so that native Lua code can invoke this static method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCalrizo_LinkRet(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form builds an object. For example, LinkRet.New() pushes one
			// new instance and returns 1, while LinkRet.New(5) has a count of 1 and raises the
			// invalid-arguments error.
			if (count == 0)
			{
				Calrizo.LinkRet obj = new Calrizo.LinkRet();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Calrizo.LinkRet.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_R_CODE(IntPtr L)
	{
		// Declared outside the try so that the catch can pass whatever was fetched to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			Calrizo.ResultCode ret = obj.R_CODE;
			// R_CODE goes through ToLua.Push, while the string fields below use lua_pushstring.
			ToLua.Push(L, ret);
			// Tells Lua that one result is on the stack. The setters return 0 because they push
			// nothing.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_R_MSG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			string ret = obj.R_MSG;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOGIN_PLATFORM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			Calrizo.LoginPlatform ret = obj.LOGIN_PLATFORM;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LOGIN_PLATFORM on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SOCAIL_NAME(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			string ret = obj.SOCAIL_NAME;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SOCAIL_NAME on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ACCESS_TOKEN(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			string ret = obj.ACCESS_TOKEN;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ACCESS_TOKEN on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_R_CODE(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			// The value at index 2 is fetched as a plain object and cast. A value of another type
			// makes the cast throw, and the catch turns that into a Lua error.
			Calrizo.ResultCode arg0 = (Calrizo.ResultCode)ToLua.ToObject(L, 2);
			obj.R_CODE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_R_MSG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			// The string setters read index 2 with ToLua.CheckString instead of a raw cast.
			string arg0 = ToLua.CheckString(L, 2);
			obj.R_MSG = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOGIN_PLATFORM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			// Uses the same fetch-and-cast pattern as set_R_CODE, so a mismatched Lua value is
			// reported through the catch.
			Calrizo.LoginPlatform arg0 = (Calrizo.LoginPlatform)ToLua.ToObject(L, 2);
			obj.LOGIN_PLATFORM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LOGIN_PLATFORM on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SOCAIL_NAME(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SOCAIL_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SOCAIL_NAME on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ACCESS_TOKEN(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.LinkRet obj = (Calrizo.LinkRet)o;
			// ACCESS_TOKEN is stored exactly as read from index 2, and this wrapper neither checks
			// nor changes it.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ACCESS_TOKEN = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ACCESS_TOKEN on a nil value");
		}
	}
}
