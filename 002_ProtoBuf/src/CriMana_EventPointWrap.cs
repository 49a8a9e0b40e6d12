/// <summary>
/// Exposes CriMana.EventPoint to Lua through ToLua: Register declares a Lua class whose New returns
/// a default EventPoint and whose eight fields each map to one get_/set_ pair below. Every getter
/// reads the receiver from Lua stack slot 1, copies one field onto the stack and returns 1. Every
/// setter reads the new value from slot 2, assigns it, calls SetBack on slot 1 and returns 0. The
/// field's C# type decides which push and read calls are used: raw pointers as light userdata, uint
/// through Lua numbers, ulong through ToLua's 64-bit calls, int through Lua integers. Failures in
/// any accessor go through toluaL_exception.
/// </summary>
public class CriMana_EventPointWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass so the names
		// attach to the EventPoint class table.
		L.BeginClass(typeof(CriMana.EventPoint), null, null);
		// Lua code creates instances by calling New, which is backed by _CreateCriMana_EventPoint.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateCriMana_EventPoint));
		// __tostring lets Lua's tostring and print show an EventPoint through ToLua's generic
		// conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading or assigning this field name from
		// Lua runs the matching method below.
		L.RegVar("cueName", new LuaInterface.LuaCSFunction(get_cueName), new LuaInterface.LuaCSFunction(set_cueName));
		L.RegVar("cueNameSize", new LuaInterface.LuaCSFunction(get_cueNameSize), new LuaInterface.LuaCSFunction(set_cueNameSize));
		L.RegVar("time", new LuaInterface.LuaCSFunction(get_time), new LuaInterface.LuaCSFunction(set_time));
		L.RegVar("tunit", new LuaInterface.LuaCSFunction(get_tunit), new LuaInterface.LuaCSFunction(set_tunit));
		L.RegVar("type", new LuaInterface.LuaCSFunction(get_type), new LuaInterface.LuaCSFunction(set_type));
		L.RegVar("paramString", new LuaInterface.LuaCSFunction(get_paramString), new LuaInterface.LuaCSFunction(set_paramString));
		L.RegVar("paramStringSize", new LuaInterface.LuaCSFunction(get_paramStringSize), new LuaInterface.LuaCSFunction(set_paramStringSize));
		L.RegVar("cntCallback", new LuaInterface.LuaCSFunction(get_cntCallback), new LuaInterface.LuaCSFunction(set_cntCallback));
		L.EndClass();
	}

	/// <summary>
	/// This attribute marks the static method as a native callback, which ahead-of-time compiled
	/// runtimes need before Lua can call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCriMana_EventPoint(System.IntPtr L)
	{
		// Any arguments passed to New are ignored; the result is always
		// default(CriMana.EventPoint), and the 1 returned tells Lua that one value was pushed.
		LuaInterface.ToLua.PushValue(L, default(CriMana.EventPoint));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cueName(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can hand whatever was read, or null, to the
		// error handler.
		object obj = null;

		try
		{
			// Stack slot 1 holds the receiver, for example p in p.cueName.
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			System.IntPtr o = instance.cueName;
			// The pointer reaches Lua as light userdata, a bare address that Lua neither frees nor
			// keeps alive.
			LuaInterface.LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// Any exception, such as a failed cast when slot 1 holds nil, is turned into a Lua
			// error with this message; its return value goes straight back to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cueName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cueNameSize(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			uint o = instance.cueNameSize;
			// Every uint fits exactly in the double used by Lua numbers, so this push loses
			// nothing.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cueNameSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_time(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			ulong o = instance.time;
			// The 64-bit push keeps the full ulong range; a plain Lua number could not hold every
			// value, for example 2^53 + 1.
			LuaInterface.LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tunit(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			ulong o = instance.tunit;
			LuaInterface.LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tunit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_type(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			int o = instance.type;
			// An int is pushed as a Lua integer instead of a floating-point number.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_paramString(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			System.IntPtr o = instance.paramString;
			// Same as cueName: only the address is exposed, not the text it may point to.
			LuaInterface.LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index paramString on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_paramStringSize(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			uint o = instance.paramStringSize;
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index paramStringSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cntCallback(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			uint o = instance.cntCallback;
			// Same as cueNameSize: the value goes to Lua as an exact number.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cntCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cueName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			// Slot 2 holds the value on the right of the Lua assignment, converted here to a
			// pointer.
			System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 2);
			instance.cueName = arg0;
			// The assignment only changed the local instance, so SetBack hands it back for slot 1
			// so that the change reaches the object Lua holds.
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			// Setters leave no results, so they return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cueName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cueNameSize(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			// lua_tonumber yields 0 for a value that is not a number, and the cast drops any
			// fraction, so assigning 3.7 stores 3.
			uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			instance.cueNameSize = arg0;
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cueNameSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_time(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			// Reading through ToLua's 64-bit helper keeps values that a double would round.
			ulong arg0 = LuaInterface.LuaDLL.tolua_touint64(L, 2);
			instance.time = arg0;
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tunit(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			ulong arg0 = LuaInterface.LuaDLL.tolua_touint64(L, 2);
			instance.tunit = arg0;
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tunit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_type(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			// The number is cast to int, so any fraction is cut off, for example -2.5 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			instance.type = arg0;
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_paramString(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			// The new pointer replaces the old one; the memory at either address is not touched
			// here.
			System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 2);
			instance.paramString = arg0;
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index paramString on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_paramStringSize(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			// Same conversion as cueNameSize: a non-number becomes 0 and fractions are cut off.
			uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			instance.paramStringSize = arg0;
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index paramStringSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cntCallback(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = (object)LuaInterface.ToLua.ToObject(L, 1);
			CriMana.EventPoint instance = (CriMana.EventPoint)obj;
			// Same conversion as the other uint setters.
			uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			instance.cntCallback = arg0;
			// Without this write-back the new cntCallback would be lost, as in the other setters.
			LuaInterface.ToLua.SetBack(L, 1, (object)instance);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cntCallback on a nil value");
		}
	}
}
