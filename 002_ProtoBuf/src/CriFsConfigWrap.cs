/*
 * Exposes CriFsConfig to Lua through the tolua binding. Register opens a class table and attaches
 * a zero-argument constructor, a tostring hook, one numeric constant and a getter/setter pair for
 * each of eight fields, then closes the table. Each callback gets the raw Lua state and reads the
 * target object from stack slot 1. A getter then pushes one value and returns 1; a setter reads
 * the new value from slot 2, assigns it and returns 0. Exceptions are caught in every callback and
 * turned into Lua errors instead of escaping into native code.
 */
using System;
using LuaInterface;

public class CriFsConfigWrap
{
	/// <summary>
	/// Must run against a state before Lua code touches CriFsConfig. Every Reg call attaches to the
	/// class opened by BeginClass, so these calls have to stay between it and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CriFsConfig), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(_CreateCriFsConfig));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Registered as a Lua number from a double literal, while the field it pairs with is an
		// int; 50000000 fits in an int without loss.
		L.RegConstant("defaultAndroidDeviceReadBitrate", 50000000.0);
		// Each RegVar maps a Lua field name to its callbacks: reading obj.numberOfLoaders in Lua
		// calls the getter, and assigning to it calls the setter.
		L.RegVar("numberOfLoaders", new LuaCSFunction(get_numberOfLoaders), new LuaCSFunction(set_numberOfLoaders));
		L.RegVar("numberOfBinders", new LuaCSFunction(get_numberOfBinders), new LuaCSFunction(set_numberOfBinders));
		L.RegVar("numberOfInstallers", new LuaCSFunction(get_numberOfInstallers), new LuaCSFunction(set_numberOfInstallers));
		L.RegVar("installBufferSize", new LuaCSFunction(get_installBufferSize), new LuaCSFunction(set_installBufferSize));
		L.RegVar("maxPath", new LuaCSFunction(get_maxPath), new LuaCSFunction(set_maxPath));
		L.RegVar("userAgentString", new LuaCSFunction(get_userAgentString), new LuaCSFunction(set_userAgentString));
		L.RegVar("minimizeFileDescriptorUsage", new LuaCSFunction(get_minimizeFileDescriptorUsage), new LuaCSFunction(set_minimizeFileDescriptorUsage));
		L.RegVar("androidDeviceReadBitrate", new LuaCSFunction(get_androidDeviceReadBitrate), new LuaCSFunction(set_androidDeviceReadBitrate));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method as a callback on AOT-compiled
	/// platforms; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateCriFsConfig(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed, so CriFsConfig.New() yields 0 and
			// CriFsConfig.New(x) yields 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CriFsConfig obj = new CriFsConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all is rejected rather than ignored, and the rejection is raised
				// as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriFsConfig.New");
			}
		}
		catch (Exception e)
		{
			// Catching here stops a managed exception from unwinding through the native Lua
			// frames; it is reported as a Lua error instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_numberOfLoaders(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1, possibly
		// still null, to the error helper along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, this cast throws and the catch reports the failure
			// as a Lua error.
			CriFsConfig obj = (CriFsConfig)o;
			int ret = obj.numberOfLoaders;
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that exactly one result, the pushed integer, is on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfLoaders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_numberOfBinders(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int ret = obj.numberOfBinders;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfBinders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_numberOfInstallers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int ret = obj.numberOfInstallers;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfInstallers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_installBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int ret = obj.installBufferSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index installBufferSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_maxPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int ret = obj.maxPath;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_userAgentString(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			string ret = obj.userAgentString;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userAgentString on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_minimizeFileDescriptorUsage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			bool ret = obj.minimizeFileDescriptorUsage;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minimizeFileDescriptorUsage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_androidDeviceReadBitrate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int ret = obj.androidDeviceReadBitrate;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index androidDeviceReadBitrate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_numberOfLoaders(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			// lua_tonumber converts a number or a numeric string and yields 0 for anything else,
			// and the cast truncates toward zero. Assigning 2.9 stores 2, assigning "8" stores 8,
			// and assigning true stores 0.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.numberOfLoaders = arg0;
			// Returning 0 means no results are pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfLoaders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_numberOfBinders(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.numberOfBinders = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfBinders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_numberOfInstallers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.numberOfInstallers = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfInstallers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_installBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.installBufferSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index installBufferSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_maxPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.maxPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_userAgentString(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			// Unlike the numeric setters, which coerce silently, this one reads the value through
			// ToLua.CheckString, the library's checked string read.
			string arg0 = ToLua.CheckString(L, 2);
			obj.userAgentString = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userAgentString on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_minimizeFileDescriptorUsage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			// lua_toboolean follows Lua truthiness: only nil and false give false, so assigning 0
			// or an empty string still stores true.
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.minimizeFileDescriptorUsage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minimizeFileDescriptorUsage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_androidDeviceReadBitrate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriFsConfig obj = (CriFsConfig)o;
			// Uses the same truncating conversion as the other int setters. A value such as 3e9
			// lies outside the int range, so the stored result cannot equal the number given.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.androidDeviceReadBitrate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index androidDeviceReadBitrate on a nil value");
		}
	}
}
