/*
 * Binds CriAtomConfig.HcaMxVoicePoolConfig into Lua with the same shape as the other voice-pool
 * wrappers: a zero-argument New, __tostring, and read-write memoryVoices and streamingVoices
 * integers. Register fills the class table between BeginClass and EndClass. The getters push the
 * field as a Lua integer, and the setters convert a Lua number back to int. A nil or wrongly typed
 * self in slot 1 makes the cast or field access throw, and the catch reports it as a Lua error
 * naming the field.
 */
using System;
using LuaInterface;

public class CriAtomConfig_HcaMxVoicePoolConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CriAtomConfig.HcaMxVoicePoolConfig), typeof(System.Object));
		L.RegFunction("New", _CreateCriAtomConfig_HcaMxVoicePoolConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("memoryVoices", get_memoryVoices, set_memoryVoices);
		L.RegVar("streamingVoices", get_streamingVoices, set_streamingVoices);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCriAtomConfig_HcaMxVoicePoolConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CriAtomConfig.HcaMxVoicePoolConfig obj = new CriAtomConfig.HcaMxVoicePoolConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriAtomConfig.HcaMxVoicePoolConfig.New");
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
		// This is declared outside the try so the catch can pass the value read from slot 1,
		// possibly still null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriAtomConfig.HcaMxVoicePoolConfig obj = (CriAtomConfig.HcaMxVoicePoolConfig)o;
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
			CriAtomConfig.HcaMxVoicePoolConfig obj = (CriAtomConfig.HcaMxVoicePoolConfig)o;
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
			CriAtomConfig.HcaMxVoicePoolConfig obj = (CriAtomConfig.HcaMxVoicePoolConfig)o;
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.memoryVoices = arg0;
			// Returns 0 because a setter pushes nothing back onto the Lua stack.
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
			CriAtomConfig.HcaMxVoicePoolConfig obj = (CriAtomConfig.HcaMxVoicePoolConfig)o;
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
