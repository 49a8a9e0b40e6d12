/*
 * Registers Connection.DisconnectEvent with Lua, naming UnityEvent<bool> as its base, so a script
 * can create a fresh event with New, for example to assign to a connection's onDisconnected.
 */
using System;
using LuaInterface;

public class Connection_DisconnectEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Connection.DisconnectEvent), typeof(UnityEngine.Events.UnityEvent<System.Boolean>));
		L.RegFunction("New", new LuaCSFunction(_CreateConnection_DisconnectEvent));
		L.RegFunction("__tostring",LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConnection_DisconnectEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; passing any makes it raise a Lua error instead of
			// constructing.
			if (count == 0)
			{
				Connection.DisconnectEvent obj = new Connection.DisconnectEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Connection.DisconnectEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
