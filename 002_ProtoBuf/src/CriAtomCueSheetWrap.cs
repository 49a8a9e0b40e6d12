/*
 * Exposes CriAtomCueSheet to Lua, mapping five read-write members and two read-only flags onto Lua
 * fields. Register binds a zero-argument constructor and __tostring. It then registers name,
 * acbFile, awbFile, acb and loaderStatus with getter and setter pairs, and IsLoading and IsError
 * with getters only. String members cross as Lua strings, acb and loaderStatus as pushed C#
 * objects, and the two flags as Lua booleans. Every callback takes the cue sheet from stack slot
 * 1, and any exception, including one from a nil self, becomes a Lua error that names the member.
 */
using System;
using LuaInterface;

public class CriAtomCueSheetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CriAtomCueSheet), typeof(System.Object));
		L.RegFunction("New", _CreateCriAtomCueSheet);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("name", get_name, set_name);
		L.RegVar("acbFile", get_acbFile, set_acbFile);
		L.RegVar("awbFile", get_awbFile, set_awbFile);
		L.RegVar("acb", get_acb, set_acb);
		L.RegVar("loaderStatus", get_loaderStatus, set_loaderStatus);
		// A null setter makes IsLoading read-only from Lua, and IsError is registered the same
		// way.
		L.RegVar("IsLoading", get_IsLoading, null);
		L.RegVar("IsError", get_IsError, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCriAtomCueSheet(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero, as in New("bgm"), reaches luaL_throw instead of
			// constructing.
			if (count == 0)
			{
				CriAtomCueSheet obj = new CriAtomCueSheet();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriAtomCueSheet.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_acbFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			string ret = obj.acbFile;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acbFile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_awbFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			string ret = obj.awbFile;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index awbFile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_acb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			CriAtomExAcb ret = obj.acb;
			// The acb object is pushed as a C# object through ToLua.PushObject, unlike the string
			// members, which become plain Lua strings.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acb on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loaderStatus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			CriAtomExAcbLoader.Status ret = obj.loaderStatus;
			// loaderStatus goes through the general ToLua.Push overload for its type rather than
			// being pushed as a raw integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loaderStatus on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoading(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			bool ret = obj.IsLoading;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			bool ret = obj.IsError;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			// Unlike the numeric setters in the voice-pool wrappers, this reads slot 2 through
			// ToLua.CheckString rather than a raw LuaDLL conversion.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_acbFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.acbFile = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acbFile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_awbFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.awbFile = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index awbFile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_acb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			// The cast throws InvalidCastException when slot 2 holds an object of another type,
			// and the catch then reports it with the acb message.
			CriAtomExAcb arg0 = (CriAtomExAcb)ToLua.ToObject(L, 2);
			obj.acb = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acb on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loaderStatus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomCueSheet obj = (CriAtomCueSheet)o;
			// The same cast pattern applies here: a value in slot 2 that is not a
			// CriAtomExAcbLoader.Status makes the cast throw, and the error names loaderStatus.
			CriAtomExAcbLoader.Status arg0 = (CriAtomExAcbLoader.Status)ToLua.ToObject(L, 2);
			obj.loaderStatus = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loaderStatus on a nil value");
		}
	}
}
