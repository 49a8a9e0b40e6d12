/*
 * Exposes the static clipboard getter and setter of UniPasteBoard, and a no-argument constructor,
 * to Lua through ToLua. Register declares the class with these three functions and a __tostring
 * hook. Each callback reads its arguments from the Lua stack, calls the C# side, pushes any
 * result, and returns how many values it pushed. Exceptions are caught and passed to
 * toluaL_exception so they reach the Lua caller as errors.
 */
using System;
using LuaInterface;

public class UniPasteBoardWrap
{
	public UniPasteBoardWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UniPasteBoard), typeof(object), null);
		L.RegFunction("GetClipBoardString", new LuaInterface.LuaCSFunction(UniPasteBoardWrap.GetClipBoardString));
		L.RegFunction("SetClipBoardString", new LuaInterface.LuaCSFunction(UniPasteBoardWrap.SetClipBoardString));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(UniPasteBoardWrap._CreateUniPasteBoard));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUniPasteBoard(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; any argument makes New raise a Lua
			// error.
			if (count == 0)
			{
				UniPasteBoard obj = new UniPasteBoard();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UniPasteBoard.New");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClipBoardString(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = UniPasteBoard.GetClipBoardString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			// One string was pushed, so one result is reported to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetClipBoardString(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UniPasteBoard.SetClipBoardString(arg0);
			// The setter leaves nothing on the Lua stack, hence zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
