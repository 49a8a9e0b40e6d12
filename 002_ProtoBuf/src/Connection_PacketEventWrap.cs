/*
 * Registers Connection.PacketEvent with Lua, naming UnityEvent<Packet> as its base, so a script
 * can create a fresh event with New, for example to assign to a connection's onData.
 */
using System;
using LuaInterface;

public class Connection_PacketEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Connection.PacketEvent), typeof(UnityEngine.Events.UnityEvent<Packet>));
		L.RegFunction("New", new LuaCSFunction(_CreateConnection_PacketEvent));
		L.RegFunction("__tostring",LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConnection_PacketEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; passing any makes it raise a Lua error instead of
			// constructing.
			if (count == 0)
			{
				Connection.PacketEvent obj = new Connection.PacketEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Connection.PacketEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
