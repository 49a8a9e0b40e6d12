/*
 * Exposes CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig to Lua scripts through the tolua
 * binding layer. Register must run against a LuaState before scripts use the type. It opens the
 * class table, attaches a zero-argument constructor, a __tostring metamethod and two integer
 * properties, then closes it. Each callback gets the raw Lua state pointer, reads the target
 * object from stack slot 1, and returns how many values it pushed back. Exceptions inside a
 * callback are caught and turned into Lua errors.
 */
using System;
using LuaInterface;

public class CriAtomConfig_AndroidLowLatencyStandardVoicePoolConfigWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to this class
		// table, so these calls must stay between the two.
		L.BeginClass(typeof(CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig), typeof(System.Object));
		L.RegFunction("New", _CreateCriAtomConfig_AndroidLowLatencyStandardVoicePoolConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The string names are what Lua code indexes, so renaming them breaks existing scripts
		// even if the C# field names stay the same.
		L.RegVar("memoryVoices", get_memoryVoices, set_memoryVoices);
		L.RegVar("streamingVoices", get_streamingVoices, set_streamingVoices);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCriAtomConfig_AndroidLowLatencyStandardVoicePoolConfig(IntPtr L)
	{
		try
		{
			// This counts the arguments Lua passed. Calling New(5) gives 1 and falls to the error
			// branch, since only the empty constructor is bound.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig obj = new CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_memoryVoices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig obj = (CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig)o;
			int ret = obj.memoryVoices;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memoryVoices on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_streamingVoices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig obj = (CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig)o;
			int ret = obj.streamingVoices;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingVoices on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_memoryVoices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig obj = (CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig)o;
			// lua_tonumber yields a double and the cast truncates toward zero, so assigning 3.9
			// from Lua stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.memoryVoices = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memoryVoices on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_streamingVoices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig obj = (CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.streamingVoices = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingVoices on a nil value");
		}
	}
}
