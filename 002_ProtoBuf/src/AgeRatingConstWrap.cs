/*
 * Exposes the static AgeRating integer of AgeRatingConst to Lua as a readable and writable
 * variable, along with a zero-argument constructor and a string conversion. Exceptions thrown
 * inside any callback are turned into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class AgeRatingConstWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AgeRatingConst), typeof(System.Object), null);
		L.RegFunction("New", _CreateAgeRatingConst);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("AgeRating", get_AgeRating, set_AgeRating);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAgeRatingConst(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero raises a Lua error instead of constructing an
			// object.
			if (count == 0)
			{
				AgeRatingConst obj = new AgeRatingConst();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AgeRatingConst.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AgeRating(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AgeRatingConst.AgeRating);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AgeRating(System.IntPtr L)
	{
		try
		{
			// Slot 2 holds the new value, and the cast to int truncates toward zero, so 3.7
			// becomes 3.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			AgeRatingConst.AgeRating = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
