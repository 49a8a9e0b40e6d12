/*
 * Exposes CriManaConfig to Lua the same way as the CriFsConfig wrapper. Register builds a class
 * table with a zero-argument constructor, a tostring hook and four fields. Each callback reads the
 * target object from stack slot 1 before pushing or assigning a value. Three fields get both a
 * getter and a setter, and graphicsMultiThreaded gets only a getter. Exceptions are caught in
 * every callback and reported as Lua errors.
 */
using System;
using LuaInterface;

public class CriManaConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CriManaConfig), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(_CreateCriManaConfig));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("numberOfDecoders", new LuaCSFunction(get_numberOfDecoders), new LuaCSFunction(set_numberOfDecoders));
		L.RegVar("numberOfMaxEntries", new LuaCSFunction(get_numberOfMaxEntries), new LuaCSFunction(set_numberOfMaxEntries));
		// Passing null as the setter leaves graphicsMultiThreaded readable but not assignable from
		// Lua.
		L.RegVar("graphicsMultiThreaded", new LuaCSFunction(get_graphicsMultiThreaded), null);
		// This field holds a nested type, so unlike the numeric and boolean fields it travels as a
		// wrapped C# object in both directions.
		L.RegVar("vitaH264PlaybackConfig", new LuaCSFunction(get_vitaH264PlaybackConfig), new LuaCSFunction(set_vitaH264PlaybackConfig));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateCriManaConfig(IntPtr L)
	{
		try
		{
			// Only a call with no arguments constructs an object; CriManaConfig.New(1) falls
			// through to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CriManaConfig obj = new CriManaConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriManaConfig.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_numberOfDecoders(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 is not a CriManaConfig, the cast throws and the catch turns it into a Lua
			// error carrying the nil-index message.
			CriManaConfig obj = (CriManaConfig)o;
			int ret = obj.numberOfDecoders;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfDecoders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_numberOfMaxEntries(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriManaConfig obj = (CriManaConfig)o;
			int ret = obj.numberOfMaxEntries;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfMaxEntries on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_graphicsMultiThreaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriManaConfig obj = (CriManaConfig)o;
			bool ret = obj.graphicsMultiThreaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index graphicsMultiThreaded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_vitaH264PlaybackConfig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriManaConfig obj = (CriManaConfig)o;
			CriManaConfig.VitaH264PlaybackConfig ret = obj.vitaH264PlaybackConfig;
			// Pushed through ToLua.PushObject as a general object, because Lua has no primitive
			// type that matches it.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vitaH264PlaybackConfig on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_numberOfDecoders(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriManaConfig obj = (CriManaConfig)o;
			// Converted with lua_tonumber and truncated, so 4.7 stores 4 and a non-numeric value
			// stores 0.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.numberOfDecoders = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfDecoders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_numberOfMaxEntries(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriManaConfig obj = (CriManaConfig)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.numberOfMaxEntries = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfMaxEntries on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_vitaH264PlaybackConfig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriManaConfig obj = (CriManaConfig)o;
			// Slot 2 is read as a plain object and then cast. A value of any other type makes the
			// cast throw, and the catch reports that as a Lua error.
			CriManaConfig.VitaH264PlaybackConfig arg0 = (CriManaConfig.VitaH264PlaybackConfig)ToLua.ToObject(L, 2);
			obj.vitaH264PlaybackConfig = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vitaH264PlaybackConfig on a nil value");
		}
	}
}
