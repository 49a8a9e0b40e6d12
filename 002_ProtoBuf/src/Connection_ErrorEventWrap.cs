/*
 * Registers Connection.ErrorEvent with Lua, naming UnityEvent<SocketError> as its base, so a
 * script can create a fresh event with New, for example to assign to a connection's onError.
 */
using System;
using LuaInterface;

public class Connection_ErrorEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Connection.ErrorEvent), typeof(UnityEngine.Events.UnityEvent<System.Net.Sockets.SocketError>));
		L.RegFunction("New", new LuaCSFunction(_CreateConnection_ErrorEvent));
		L.RegFunction("__tostring",LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConnection_ErrorEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; passing any makes it raise a Lua error instead of
			// constructing.
			if (count == 0)
			{
				Connection.ErrorEvent obj = new Connection.ErrorEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Connection.ErrorEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
