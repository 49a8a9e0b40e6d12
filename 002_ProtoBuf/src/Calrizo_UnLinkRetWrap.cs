/*
 * Exposes Calrizo.UnLinkRet to Lua through tolua. Register adds a class entry holding a
 * constructor, __tostring and one getter/setter pair per field. Each callback finds its target
 * object in Lua stack slot 1, and a setter finds the new value in slot 2. A callback returns how
 * many results it pushed. Every callback catches its exceptions and passes them to
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Calrizo.UnLinkRet to Lua so scripts can build one with New and read or write its four
/// fields by name.
/// </summary>
public class Calrizo_UnLinkRetWrap
{
	public static void Register(LuaState L)
	{
		// The registrations that follow belong to this class up to EndClass, and System.Object is
		// given as its base type.
		L.BeginClass(typeof(Calrizo.UnLinkRet), typeof(System.Object));
		L.RegFunction("New", _CreateCalrizo_UnLinkRet);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("R_CODE", get_R_CODE, set_R_CODE);
		L.RegVar("R_MSG", get_R_MSG, set_R_MSG);
		L.RegVar("LOGIN_PLATFORM", get_LOGIN_PLATFORM, set_LOGIN_PLATFORM);
		L.RegVar("SOCAIL_NAME", get_SOCAIL_NAME, set_SOCAIL_NAME);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method so it can be handed to native Lua as a callback under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCalrizo_UnLinkRet(IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments. Only a call with no arguments builds an object, so
			// New(x) raises a Lua error instead.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Calrizo.UnLinkRet obj = new Calrizo.UnLinkRet();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Calrizo.UnLinkRet.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_CODE(IntPtr L)
	{
		// o starts as null, so if reading slot 1 throws, the handler receives null together with
		// the message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A receiver of another type makes this cast throw. A nil receiver passes the cast as
			// null and then throws on the field read, and both cases land in the catch.
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			Calrizo.ResultCode ret = obj.R_CODE;
			// The enum result goes through ToLua.Push, while the string fields below use
			// lua_pushstring.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_MSG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			string ret = obj.R_MSG;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_PLATFORM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			Calrizo.LoginPlatform ret = obj.LOGIN_PLATFORM;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LOGIN_PLATFORM on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCAIL_NAME(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			string ret = obj.SOCAIL_NAME;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SOCAIL_NAME on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_R_CODE(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			// The enum arrives boxed from slot 2 and is unboxed by this cast, so a nil or a value
			// of another type throws into the catch.
			Calrizo.ResultCode arg0 = (Calrizo.ResultCode)ToLua.ToObject(L, 2);
			obj.R_CODE = arg0;
			// Returning 0 tells Lua that the setter pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_R_MSG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			// The string value comes through CheckString rather than the plain cast used for the
			// enum fields.
			string arg0 = ToLua.CheckString(L, 2);
			obj.R_MSG = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LOGIN_PLATFORM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			Calrizo.LoginPlatform arg0 = (Calrizo.LoginPlatform)ToLua.ToObject(L, 2);
			obj.LOGIN_PLATFORM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LOGIN_PLATFORM on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SOCAIL_NAME(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.UnLinkRet obj = (Calrizo.UnLinkRet)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SOCAIL_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SOCAIL_NAME on a nil value");
		}
	}
}
