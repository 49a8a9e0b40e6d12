/*
 * Makes CriAtomConfig.StandardVoicePoolConfig constructible and editable from Lua. Register
 * declares the class with System.Object as its base, then binds New, __tostring and the two
 * integer voice counts before closing the class. Getters and setters each take the instance from
 * stack slot 1, and setters take the new value from slot 2.
 */
using System;
using LuaInterface;

public class CriAtomConfig_StandardVoicePoolConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CriAtomConfig.StandardVoicePoolConfig), typeof(System.Object));
		L.RegFunction("New", _CreateCriAtomConfig_StandardVoicePoolConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("memoryVoices", get_memoryVoices, set_memoryVoices);
		L.RegVar("streamingVoices", get_streamingVoices, set_streamingVoices);
		L.EndClass();
	}

	/// <summary>
	/// This marks the static method as a native callback, so ahead-of-time compiled runtimes can
	/// hand it to the Lua library as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCriAtomConfig_StandardVoicePoolConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only an argument-free call constructs an object. Extra arguments go to luaL_throw,
			// which reports the constructor name as a Lua error.
			if (count == 0)
			{
				CriAtomConfig.StandardVoicePoolConfig obj = new CriAtomConfig.StandardVoicePoolConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriAtomConfig.StandardVoicePoolConfig.New");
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
			CriAtomConfig.StandardVoicePoolConfig obj = (CriAtomConfig.StandardVoicePoolConfig)o;
			int ret = obj.memoryVoices;
			// lua_pushinteger pushes the int unchanged, and returning 1 tells Lua the getter
			// produced one value.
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
			CriAtomConfig.StandardVoicePoolConfig obj = (CriAtomConfig.StandardVoicePoolConfig)o;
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
			CriAtomConfig.StandardVoicePoolConfig obj = (CriAtomConfig.StandardVoicePoolConfig)o;
			// The cast truncates a fractional Lua value before it reaches the field, so 7.5
			// becomes 7.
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
			CriAtomConfig.StandardVoicePoolConfig obj = (CriAtomConfig.StandardVoicePoolConfig)o;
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
