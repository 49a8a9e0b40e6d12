/*
 * Exposes the Calrizo.CalriZoUnity type to Lua with a constructor, Init and Dispose. It follows
 * the standalone binding's pattern: check the argument count, cast slot 1 to the receiver, call
 * the method, push any result and return the push count.
 */
using System;
using LuaInterface;

public class Calrizo_CalriZoUnityWrap
{
	public static void Register(LuaState L)
	{
		// This is registered with object as its base, so only the names listed here resolve on a
		// plain CalriZoUnity instance.
		L.BeginClass(typeof(global::Calrizo.CalriZoUnity), typeof(object), null);
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("New", new LuaCSFunction(_CreateCalrizo_CalriZoUnity));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
	
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCalrizo_CalriZoUnity(IntPtr L)
	{
		try
		{
		    int count = LuaDLL.lua_gettop(L);

			// New accepts only an empty call, and any argument raises a Lua error.
			if (count == 0)
			{
				global::Calrizo.CalriZoUnity obj = new global::Calrizo.CalriZoUnity();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Calrizo.CalriZoUnity.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoUnity obj = (Calrizo.CalriZoUnity)ToLua.ToObject(L, 1);
			// The bool from Init is pushed as a Lua boolean, and returning 1 reports that single
			// value.
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoUnity obj = (Calrizo.CalriZoUnity)ToLua.ToObject(L, 1);
			// Dispose returns nothing, so the callback returns 0 and Lua gets no values.
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
