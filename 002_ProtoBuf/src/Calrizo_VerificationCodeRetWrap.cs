/*
 * Exposes Calrizo.VerificationCodeRet to Lua in the same way. Callbacks find the target object in
 * stack slot 1 and setters find the new value in slot 2. Each callback returns its count of pushed
 * results and sends caught exceptions to toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Calrizo.VerificationCodeRet to Lua with New plus read-write R_CODE and R_MSG, following
/// the same pattern as the unlink result.
/// </summary>
public class Calrizo_VerificationCodeRetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Calrizo.VerificationCodeRet), typeof(System.Object));
		L.RegFunction("New", _CreateCalrizo_VerificationCodeRet);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("R_CODE", get_R_CODE, set_R_CODE);
		L.RegVar("R_MSG", get_R_MSG, set_R_MSG);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCalrizo_VerificationCodeRet(IntPtr L)
	{
		try
		{
			// The object is built only when no arguments are given; any argument raises a Lua
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Calrizo.VerificationCodeRet obj = new Calrizo.VerificationCodeRet();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Calrizo.VerificationCodeRet.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_CODE(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A receiver of the wrong type fails this cast, and a nil one fails on the field read;
			// the catch reports both.
			Calrizo.VerificationCodeRet obj = (Calrizo.VerificationCodeRet)o;
			Calrizo.ResultCode ret = obj.R_CODE;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_MSG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.VerificationCodeRet obj = (Calrizo.VerificationCodeRet)o;
			string ret = obj.R_MSG;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_R_CODE(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.VerificationCodeRet obj = (Calrizo.VerificationCodeRet)o;
			// This cast unboxes the value in slot 2, so a nil or a non-ResultCode value throws.
			Calrizo.ResultCode arg0 = (Calrizo.ResultCode)ToLua.ToObject(L, 2);
			obj.R_CODE = arg0;
			// Nothing is pushed, so the setter returns zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_R_MSG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Calrizo.VerificationCodeRet obj = (Calrizo.VerificationCodeRet)o;
			// The value in slot 2 is read as a string through CheckString before it is assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.R_MSG = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
		}
	}
}
