/*
 * Exposes the Connection class to Lua through tolua, so scripts can create a connection, open it,
 * send bytes, dispose it, and read or replace its four event objects and its host and port.
 * Register must run during LuaState setup, where BeginClass and EndClass bracket the bindings of
 * each Lua-visible name to one of the static callbacks below. Every callback reads its arguments
 * from the Lua stack, with argument 1 as the Connection itself for instance members, and returns
 * how many values it pushed back. Any managed exception is caught and passed to toluaL_exception
 * so it surfaces as a Lua error.
 */
using System;
using LuaInterface;

public class ConnectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Connection), typeof(System.Object));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("Connect", new LuaCSFunction(Connect));
		L.RegFunction("Send", new LuaCSFunction(Send));
		L.RegFunction("New", new LuaCSFunction(_CreateConnection));
		// __tostring uses tolua's shared op_ToString handler rather than a callback in this class.
		L.RegFunction("__tostring",LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so Lua reads of and assignments to these names
		// run the callbacks below.
		L.RegVar("onConnected", new LuaCSFunction(get_onConnected), new LuaCSFunction(set_onConnected));
		L.RegVar("onDisconnected", new LuaCSFunction(get_onDisconnected), new LuaCSFunction(set_onDisconnected));
		L.RegVar("onData", new LuaCSFunction(get_onData), new LuaCSFunction(set_onData));
		L.RegVar("onError", new LuaCSFunction(get_onError), new LuaCSFunction(set_onError));
		L.RegVar("hostIP", new LuaCSFunction(get_hostIP), new LuaCSFunction(set_hostIP));
		L.RegVar("port", new LuaCSFunction(get_port), new LuaCSFunction(set_port));
		// A null setter leaves isConnected read-only from Lua; only the getter is bound.
		L.RegVar("isConnected", new LuaCSFunction(get_isConnected), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets these static methods serve as native Lua callbacks under ahead-of-time
	/// compilation. This one builds a Connection from exactly two arguments, host string then port;
	/// any other count raises a Lua error before anything is constructed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConnection(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// lua_tonumber yields 0 for a value it cannot convert, and the int cast truncates,
				// so a port of 8080.9 becomes 8080 and a non-numeric port becomes 0 instead of an
				// error.
				System.Int32 arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				Connection obj = new Connection(arg0, arg1);
				// One value, the new Connection, is pushed, hence the return of 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Connection.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self, as supplied by a colon call like conn:Dispose(); any extra argument fails
	/// the count check, and a self that is not a Connection fails the cast and lands in the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Connection obj = (Connection)ToLua.ToObject(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Connection obj = (Connection)ToLua.ToObject(L, 1);
			obj.Connect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects self plus a byte buffer; CheckByteBuffer reads argument 2 into a byte[] that is then
	/// handed to Send, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Connection obj = (Connection)ToLua.ToObject(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.Send(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter pattern: o is declared before the try so the catch can pass whatever was read as
	/// self, together with the nil-index message, to toluaL_exception, which lets an access on a
	/// nil receiver be reported as indexing nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onConnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			// The event is pushed as an object of the class registered by
			// Connection_ConnectEventWrap.
			Connection.ConnectEvent ret = obj.onConnected;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onConnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDisconnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			Connection.DisconnectEvent ret = obj.onDisconnected;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDisconnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			Connection.PacketEvent ret = obj.onData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			Connection.ErrorEvent ret = obj.onError;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hostIP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			// hostIP reaches Lua as an IPAddress object, not as a string.
			System.Net.IPAddress ret = obj.hostIP;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hostIP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			int ret = obj.port;
			// port is pushed as a plain Lua integer, and isConnected below as a Lua boolean,
			// rather than as wrapped objects.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isConnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			bool ret = obj.isConnected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isConnected on a nil value");
		}
	}

	/// <summary>
	/// Setter pattern: argument 2 is cast to the event type, so a value of another managed type
	/// fails the cast and is reported through the catch with the same message as the getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onConnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			Connection.ConnectEvent arg0 = (Connection.ConnectEvent)ToLua.ToObject(L, 2);
			obj.onConnected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onConnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDisconnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			Connection.DisconnectEvent arg0 = (Connection.DisconnectEvent)ToLua.ToObject(L, 2);
			obj.onDisconnected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDisconnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			Connection.PacketEvent arg0 = (Connection.PacketEvent)ToLua.ToObject(L, 2);
			obj.onData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			Connection.ErrorEvent arg0 = (Connection.ErrorEvent)ToLua.ToObject(L, 2);
			obj.onError = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hostIP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			// Argument 2 must be an IPAddress object, not a host string; the cast rejects other
			// managed types.
			System.Net.IPAddress arg0 = (System.Net.IPAddress)ToLua.ToObject(L, 2);
			obj.hostIP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hostIP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Connection obj = (Connection)o;
			// Same conversion as the constructor: non-numbers become 0 and fractions are
			// truncated, so 443.5 becomes 443.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.port = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}
}
