/*
 * Registers Connection.ConnectEvent with Lua, naming UnityEvent as its base, so a script can
 * create a fresh event with New, for example to assign to a connection's onConnected.
 */
using System;
using LuaInterface;

public class Connection_ConnectEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Connection.ConnectEvent), typeof(UnityEngine.Events.UnityEvent));
		L.RegFunction("New", new LuaCSFunction(_CreateConnection_ConnectEvent));
		L.RegFunction("__tostring",LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConnection_ConnectEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; passing any makes it raise a Lua error instead of
			// constructing.
			if (count == 0)
			{
				Connection.ConnectEvent obj = new Connection.ConnectEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Connection.ConnectEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
