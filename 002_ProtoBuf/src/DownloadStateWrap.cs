/*
 * Exposes the DownloadState enum to Lua. Register builds a Lua enum table whose fields each push
 * one member, adds an IntToEnum function that turns a number into a member, and installs
 * type-check and push hooks so other bound code can move DownloadState values across the Lua
 * stack.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DownloadStateWrap{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L) {
		ToLua.Push(L, DownloadState.None);
		// Returning 1 tells Lua that one value, the pushed member, is the result; each getter
		// below works the same way.
		return 1;
	}
	public DownloadStateWrap () {}
	public static void Register(LuaState L) {
		// The RegVar and RegFunction calls must sit between BeginEnum and EndEnum so they land in
		// this enum's table; each field is given no setter.
		L.BeginEnum(typeof(DownloadState));
		L.RegVar("None", get_None, null);
		L.RegVar("Checking", get_Checking, null);
		L.RegVar("CheckToUpdate", get_CheckToUpdate, null);
		L.RegVar("CheckOver", get_CheckOver, null);
		L.RegVar("CheckFailure", get_CheckFailure, null);
		L.RegVar("Updating", get_Updating, null);
		L.RegVar("UpdateSuccess", get_UpdateSuccess, null);
		L.RegVar("UpdateFailure", get_UpdateFailure, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DownloadState>.Check = CheckType;
		StackTraits<DownloadState>.Push = Push;
	}
	static void Push(IntPtr L, DownloadState arg) {
		ToLua.Push(L, arg);
	}
	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(DownloadState), L, pos);
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Checking(IntPtr L) {
		ToLua.Push(L, DownloadState.Checking);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckToUpdate(IntPtr L) {
		ToLua.Push(L, DownloadState.CheckToUpdate);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckOver(IntPtr L) {
		ToLua.Push(L, DownloadState.CheckOver);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckFailure(IntPtr L) {
		ToLua.Push(L, DownloadState.CheckFailure);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Updating(IntPtr L) {
		ToLua.Push(L, DownloadState.Updating);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpdateSuccess(IntPtr L) {
		ToLua.Push(L, DownloadState.UpdateSuccess);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpdateFailure(IntPtr L) {
		ToLua.Push(L, DownloadState.UpdateFailure);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// The int cast truncates the number in stack slot 1, so 2.9 becomes 2 before it is cast to
		// DownloadState.
		int arg0=(int)LuaDLL.lua_tonumber(L, 1);
		DownloadState o=(DownloadState)arg0;
		ToLua.Push(L,o);
		return 1;
	}
}
