/*
 * Makes the AnimationBlendMode enum usable from Lua. Register declares read-only Blend and
 * Additive fields and an IntToEnum function. It then installs Push and enum_check into ToLua's
 * generic traits, so generic pushing and type checking of this enum go through them.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_AnimationBlendModeWrap
{
	public UnityEngine_AnimationBlendModeWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimationBlendMode));
		// The setter is null, so these members cannot be assigned from Lua.
		L.RegVar("Blend", new LuaInterface.LuaCSFunction(get_Blend), null);
		L.RegVar("Additive", new LuaInterface.LuaCSFunction(get_Additive), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		LuaInterface.TypeTraits<UnityEngine.AnimationBlendMode>.Check = enum_check;
		LuaInterface.StackTraits<UnityEngine.AnimationBlendMode>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityEngine.AnimationBlendMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool enum_check(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.AnimationBlendMode), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Blend(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Blend);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Additive(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Additive);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The cast truncates the Lua number, so 1.7 becomes 1. No range check is done, so an int
		// matching no member is passed through as is.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		UnityEngine.AnimationBlendMode o = (UnityEngine.AnimationBlendMode)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
