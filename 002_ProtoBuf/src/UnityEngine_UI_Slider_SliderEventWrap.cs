/*
 * Makes Slider.SliderEvent usable from Lua: Register declares it as a subclass of
 * UnityEvent<float> and binds New to the constructor callback below.
 */
using System;
using LuaInterface;
using UnityEngine;
public class UnityEngine_UI_Slider_SliderEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<System.Single>));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_UI_Slider_SliderEvent));
        L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_Slider_SliderEvent(IntPtr L)
	{
		try
		{
			// New takes no arguments, so any value on the Lua stack means a bad call.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.UI.Slider.SliderEvent o = new UnityEngine.UI.Slider.SliderEvent();
				ToLua.PushObject(L, o);
				// The one result returned is the pushed event object.
				return 1;
			}
			else
			{
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.Slider.SliderEvent.New");
			}
		}
		catch(Exception e)
		{
            // Managed exceptions go to ToLua's error handling rather than past the callback.
            return LuaDLL.toluaL_exception(L, e);
		}
	}
}
