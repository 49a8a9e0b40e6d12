/*
 * Exposes UnityEngine.UI.VerticalLayoutGroup to Lua through ToLua. Register must run first: it
 * binds four layout callbacks plus equality and tostring metamethods to the Lua class. Each
 * callback checks the Lua argument count, casts the first argument to the component and calls the
 * matching method. Any exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_VerticalLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		// The base type is passed so this class is registered under
		// HorizontalOrVerticalLayoutGroup rather than standing alone.
		L.BeginClass(typeof(UnityEngine.UI.VerticalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), null);
		L.RegFunction("CalculateLayoutInputHorizontal", CalculateLayoutInputHorizontal);
		L.RegFunction("CalculateLayoutInputVertical", CalculateLayoutInputVertical);
		L.RegFunction("SetLayoutHorizontal", SetLayoutHorizontal);
		L.RegFunction("SetLayoutVertical", SetLayoutVertical);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateLayoutInputHorizontal(IntPtr l)
	{
try {
ToLua.CheckArgsCount(l, 1);
// If the first argument is another type, the cast throws, and the catch turns that into a Lua
// error.
UnityEngine.UI.VerticalLayoutGroup self = (UnityEngine.UI.VerticalLayoutGroup)ToLua.ToObject(l, 1);
self.CalculateLayoutInputHorizontal();
// Returning 0 tells Lua that no values were pushed.
return 0;
}
catch(Exception e) { return LuaDLL.toluaL_exception(l, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateLayoutInputVertical(IntPtr l)
	{
try {
ToLua.CheckArgsCount(l, 1);
UnityEngine.UI.VerticalLayoutGroup self = (UnityEngine.UI.VerticalLayoutGroup)ToLua.ToObject(l, 1);
self.CalculateLayoutInputVertical();
return 0;
}
catch(Exception e) { return LuaDLL.toluaL_exception(l, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLayoutHorizontal(IntPtr l)
	{
try {
ToLua.CheckArgsCount(l, 1);
UnityEngine.UI.VerticalLayoutGroup self = (UnityEngine.UI.VerticalLayoutGroup)ToLua.ToObject(l, 1);
self.SetLayoutHorizontal();
return 0;
}
catch(Exception e) { return LuaDLL.toluaL_exception(l, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLayoutVertical(IntPtr l)
	{
try {
ToLua.CheckArgsCount(l, 1);
UnityEngine.UI.VerticalLayoutGroup self = (UnityEngine.UI.VerticalLayoutGroup)ToLua.ToObject(l, 1);
self.SetLayoutVertical();
return 0;
}
catch(Exception e) { return LuaDLL.toluaL_exception(l, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr l)
	{
try {
ToLua.CheckArgsCount(l, 2);
UnityEngine.Object o = (UnityEngine.Object)ToLua.ToObject(l, 1);
UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(l, 2);
// Both sides are typed UnityEngine.Object, so Unity's overloaded == is used, and a destroyed
// object compares equal to nil.
bool b = o==o1;
LuaDLL.lua_pushboolean(l,b);
// One boolean result was pushed.
return 1;
}
catch(Exception e) { return LuaDLL.toluaL_exception(l, e); }
	}
}
