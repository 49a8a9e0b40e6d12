/*
 * Exposes the static members of CriManaPlugin to Lua through the tolua runtime. Register installs
 * a Lua class table whose functions and properties point at the private static callbacks below.
 * Each callback reads its arguments from the Lua stack, forwards them to the matching
 * CriManaPlugin member, and returns how many values it pushed back. Every callback catches any
 * exception and hands it to toluaL_exception, so a C# failure becomes a Lua error instead of
 * unwinding through the native caller.
 */
using System;
using LuaInterface;

public class CriManaPluginWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar must sit between BeginClass and EndClass to land in this
		// class table. Lua scripts must call the members by exactly these registered strings.
		L.BeginClass(typeof(CriManaPlugin), typeof(object), null);
        L.RegFunction("SetConfigParameters", new LuaCSFunction(CriManaPluginWrap.SetConfigParameters));
        L.RegFunction("SetConfigAdditonalParameters_ANDROID", new LuaCSFunction(CriManaPluginWrap.SetConfigAdditonalParameters_ANDROID));
        L.RegFunction("InitializeLibrary", new LuaCSFunction(CriManaPluginWrap.InitializeLibrary));
        L.RegFunction("FinalizeLibrary", new LuaCSFunction(CriManaPluginWrap.FinalizeLibrary));
        L.RegFunction("SetDecodeThreadPriorityAndroidExperimental", new LuaCSFunction(CriManaPluginWrap.SetDecodeThreadPriorityAndroidExperimental));
        L.RegFunction("Lock", new LuaCSFunction(CriManaPluginWrap.Lock));
        L.RegFunction("Unlock", new LuaCSFunction(CriManaPluginWrap.Unlock));
        L.RegFunction("criManaUnity_SetDecodeSkipFlag", new LuaCSFunction(CriManaPluginWrap.criManaUnity_SetDecodeSkipFlag));
        L.RegFunction("criManaUnity_Lock", new LuaCSFunction(CriManaPluginWrap.criManaUnity_Lock));
        L.RegFunction("criManaUnity_Unlock", new LuaCSFunction(CriManaPluginWrap.criManaUnity_Unlock));
        L.RegFunction("criManaUnity_GetAllocatedHeapSize", new LuaCSFunction(CriManaPluginWrap.criManaUnity_GetAllocatedHeapSize));
        // New is mapped to the wrapper constructor, and __tostring lets Lua print instances
        // through ToLua's shared string conversion.
        L.RegFunction("New", new LuaCSFunction(_CreateCriManaPlugin));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Only renderingEventOffset gets both a getter and a setter; the other two properties pass
        // null as their setter callback.
        L.RegVar("renderingEventOffset", new LuaCSFunction(CriManaPluginWrap.get_renderingEventOffset), new LuaCSFunction(CriManaPluginWrap.set_renderingEventOffset));
        L.RegVar("isInitialized", new LuaCSFunction(CriManaPluginWrap.get_isInitialized), null);
        L.RegVar("isMultithreadedRenderingEnabled", new LuaCSFunction(CriManaPluginWrap.get_isMultithreadedRenderingEnabled), null);
        L.EndClass();
	}

    /// <summary>
    /// MonoPInvokeCallback marks the method as a target for a delegate called from unmanaged code,
    /// which ahead-of-time compiled platforms require.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateCriManaPlugin(IntPtr L)
    {
        int result;
        try
        {
            int num = LuaDLL.lua_gettop(L);
            // Only a call with an empty stack builds an object; any other argument count raises a
            // Lua error through luaL_throw, whose return value becomes the result.
            if (num == 0)
            {
                var o = new CriManaPlugin();
                ToLua.PushObject(L, o);
                // One value, the new wrapped object, was pushed, so Lua receives a single return
                // value.
                result = 1;
            }
            else
            {
                result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriManaPlugin.New");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetConfigParameters(IntPtr L)
    {
        int result;
        try
        {
            // CheckArgsCount rejects any call whose stack does not hold exactly three values.
            ToLua.CheckArgsCount(L, 3);
            // lua_toboolean follows Lua truthiness: only nil and false give false, so passing the
            // number 0 yields true.
            bool enableThreadOptionPc = LuaDLL.lua_toboolean(L, 1);
            // lua_tonumber returns a double, and the cast truncates toward zero, so 2.9 becomes 2
            // and -1.5 becomes -1. A value Lua cannot convert to a number reads as 0.
            int enableRenderingWithRenderThread = (int)LuaDLL.lua_tonumber(L, 2);
            int supportedRenderingPathFlags = (int)LuaDLL.lua_tonumber(L, 3);
            CriManaPlugin.SetConfigParameters(enableThreadOptionPc, enableRenderingWithRenderThread, supportedRenderingPathFlags);
            // Returning 0 tells Lua the call produced no results.
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetConfigAdditonalParameters_ANDROID(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Same truthiness rule as above applies: any value other than nil or false passes
            // true.
            bool unknown = LuaDLL.lua_toboolean(L, 1);
            CriManaPlugin.SetConfigAdditonalParameters_ANDROID(unknown);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitializeLibrary(IntPtr L)
    {
        int result;
        try
        {
            // The zero-argument check makes a call with stray arguments fail instead of silently
            // ignoring them.
            ToLua.CheckArgsCount(L, 0);
            CriManaPlugin.InitializeLibrary();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int FinalizeLibrary(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 0);
            CriManaPlugin.FinalizeLibrary();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetDecodeThreadPriorityAndroidExperimental(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // The priority is truncated to an integer the same way, so 10.7 arrives as 10.
            int priority = (int)LuaDLL.lua_tonumber(L, 1);
            CriManaPlugin.SetDecodeThreadPriorityAndroidExperimental(priority);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lock(IntPtr L)
    {
        int result;
        try
        {
            // Lock and Unlock are forwarded one-to-one with no pairing kept here; any balancing
            // between the two calls is left to the Lua caller.
            ToLua.CheckArgsCount(L, 0);
            CriManaPlugin.Lock();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Unlock(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 0);
            CriManaPlugin.Unlock();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int criManaUnity_SetDecodeSkipFlag(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Same truthiness rule: only nil or false disables the flag.
            bool enable = LuaDLL.lua_toboolean(L, 1);
            CriManaPlugin.criManaUnity_SetDecodeSkipFlag(enable);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int criManaUnity_Lock(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 0);
            CriManaPlugin.criManaUnity_Lock();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int criManaUnity_Unlock(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 0);
            CriManaPlugin.criManaUnity_Unlock();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int criManaUnity_GetAllocatedHeapSize(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // lua_pushnumber widens the uint to a double, which holds every uint exactly, so
            // 4294967295 reaches Lua unchanged.
            uint value = CriManaPlugin.criManaUnity_GetAllocatedHeapSize();
            LuaDLL.lua_pushnumber(L, value);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_renderingEventOffset(IntPtr L)
    {
        int result;
        try
        {
            // Property getters skip the argument check and read the static value on each access,
            // so Lua always sees the current value.
            LuaDLL.lua_pushinteger(L, CriManaPlugin.renderingEventOffset);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isInitialized(IntPtr L)
    {
        int result;
        try
        {
            // The boolean is pushed as a real Lua boolean, so scripts can test it directly in
            // conditions.
            LuaDLL.lua_pushboolean(L, CriManaPlugin.isInitialized);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isMultithreadedRenderingEnabled(IntPtr L)
    {
        int result;
        try
        {
            LuaDLL.lua_pushboolean(L, CriManaPlugin.isMultithreadedRenderingEnabled);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_renderingEventOffset(IntPtr L)
    {
        int result;
        try
        {
            // The new value is read from stack slot 2; slot 1 is not read. With no argument check,
            // a missing or non-numeric value assigns 0, and a fractional one is truncated.
            int renderingEventOffset = (int)LuaDLL.lua_tonumber(L, 2);
            CriManaPlugin.renderingEventOffset = renderingEventOffset;
            // The setter pushes nothing, so it reports zero results.
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }
}
