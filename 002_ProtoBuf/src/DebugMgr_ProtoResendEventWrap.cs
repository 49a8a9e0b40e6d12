/*
 * Exposes DebugMgr.ProtoResendEvent to Lua, registering UnityEvent<DebugMgr.ProtoInfo> as its base
 * and adding only New and __tostring.
 */
using System;
using LuaInterface;

public class DebugMgr_ProtoResendEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DebugMgr.ProtoResendEvent), typeof(UnityEngine.Events.UnityEvent<DebugMgr.ProtoInfo>), null);
		L.RegFunction("New", _CreateDebugMgr_ProtoResendEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDebugMgr_ProtoResendEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments, and the 1 returned is the count of values pushed, here the
			// new event.
			if (count == 0)
			{
				DebugMgr.ProtoResendEvent obj = new DebugMgr.ProtoResendEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DebugMgr.ProtoResendEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
