/*
 * Exposes a Calrizo.CalriZoStandalone object to Lua through ToLua. Register builds the class table
 * and maps each Lua name to a static callback, and "New" builds an instance. Each callback checks
 * how many values are on the Lua stack, casts slot 1 to the receiver, and reads the other
 * arguments from slot 2 onward in call order. It then calls the instance method, pushes at most
 * one result and returns how many values it pushed. Methods that accept two call shapes choose an
 * overload from lua_gettop instead of using CheckArgsCount.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for CalriZoStandalone. Each static method reads its arguments from the Lua stack,
/// calls the instance method and returns the count of values pushed back.
/// </summary>
public class Calrizo_CalriZoStandaloneWrap
{
	public static void Register(LuaState L)
	{
		// The second type is the base class, so Lua lookups for names not registered here, if that
		// base is registered too, fall through to the CalriZoUnity table. Both Init and Dispose
		// are re-registered here so that calls on a standalone object bind to these stubs.
		L.BeginClass(typeof(global::Calrizo.CalriZoStandalone), typeof(global::Calrizo.CalriZoUnity), null);
		// The string is the name Lua scripts look up, so renaming a C# callback is harmless, but
		// changing the string breaks every script that calls the old name.
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("OnResume", new LuaCSFunction(OnResume));
		L.RegFunction("OnPause", new LuaCSFunction(OnPause));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("GetDeviceID", new LuaCSFunction(GetDeviceID));
		L.RegFunction("SDKRegistLogin", new LuaCSFunction(SDKRegistLogin));
		L.RegFunction("LoginWithDevice", new LuaCSFunction(LoginWithDevice));
		L.RegFunction("LoginWithFB", new LuaCSFunction(LoginWithFB));
		L.RegFunction("LoginWithTW", new LuaCSFunction(LoginWithTW));
		L.RegFunction("LoginWithTranscode", new LuaCSFunction(LoginWithTranscode));
		L.RegFunction("LoginWithSDKAccount", new LuaCSFunction(LoginWithSDKAccount));
		L.RegFunction("QuickLogin", new LuaCSFunction(QuickLogin));
		L.RegFunction("ClearAccountInfo", new LuaCSFunction(ClearAccountInfo));
		// Lua scripts must use this exact spelling, because lookup is by this string and no other
		// spelling is registered.
		L.RegFunction("SDKRegsitLink", new LuaCSFunction(SDKRegsitLink));
		L.RegFunction("NewAccountLink", new LuaCSFunction(NewAccountLink));
		L.RegFunction("LinkSocial", new LuaCSFunction(LinkSocial));
		L.RegFunction("UnlinkSocial", new LuaCSFunction(UnlinkSocial));
		L.RegFunction("TranscodeRequest", new LuaCSFunction(TranscodeRequest));
		L.RegFunction("VerificationCodeReq", new LuaCSFunction(VerificationCodeReq));
		L.RegFunction("UserEventUpload", new LuaCSFunction(UserEventUpload));
		L.RegFunction("SetBirth", new LuaCSFunction(SetBirth));
		L.RegFunction("Buy", new LuaCSFunction(Buy));
		L.RegFunction("SystemShare", new LuaCSFunction(SystemShare));
		L.RegFunction("RequestStoreReview", new LuaCSFunction(RequestStoreReview));
		L.RegFunction("OpenHelpShift", new LuaCSFunction(OpenHelpShift));
		// "New" is bound to the factory below, not to an instance method, so it is called without
		// a receiver.
		L.RegFunction("New", new LuaCSFunction(_CreateCalrizo_CalriZoStandalone));
		// Binding the __tostring metamethod makes tostring(obj) in Lua go through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// EndClass closes the table that BeginClass opened, so every RegFunction call has to come
		// between the two.
		L.EndClass();
	}
	
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCalrizo_CalriZoStandalone(IntPtr L)
	{
		try
		{
		    // lua_gettop returns how many values are on the stack, which here is the argument
		    // count because New is called without a receiver.
		    int count = LuaDLL.lua_gettop(L);

			// Only an empty call is accepted. For example, New(1) gives a count of 1 and falls to
			// the error branch.
			if (count == 0)
			{
				global::Calrizo.CalriZoStandalone obj = new global::Calrizo.CalriZoStandalone();
				// PushObject hands the new C# object to Lua, and returning 1 tells Lua that one
				// result was left on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message instead of returning normally.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Calrizo.CalriZoStandalone.New");
			}
		}
		catch(Exception e)
		{
			// Any exception from the argument reads or the call is turned into a Lua error here,
			// so it does not leave the callback as a C# exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// A count of 1 means only the receiver is accepted, as supplied by the Lua colon form
			// obj:Init(). Passing any extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			// The result of ToObject is cast directly. If slot 1 holds an object of another type,
			// the cast throws and the catch below reports it.
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			bool o = obj.Init();
			// The bool from Init is pushed as a Lua boolean and becomes the single return value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.OnResume();
			// Returning 0 leaves no values for Lua, so the Lua call yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.OnPause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDeviceID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			string o = obj.GetDeviceID();
			// The device ID string is pushed as the one value returned to Lua.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKRegistLogin(IntPtr L)
	{
		try
		{
			// The count of 4 is the receiver plus three strings.
			ToLua.CheckArgsCount(L, 4);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			// The three strings are read from slots 2, 3 and 4 and passed in that same order, so
			// the Lua call must keep that order.
			string l1 = ToLua.CheckString(L, 2);
			string l2 = ToLua.CheckString(L, 3);
			string l3 = ToLua.CheckString(L, 4);
			Calrizo.ResultCode o = obj.SDKRegistLogin(l1, l2, l3);
			// The ResultCode from the call is pushed back as the only return value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginWithDevice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.LoginWithDevice();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginWithFB(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size. A count of 1 (receiver only) calls the
			// parameterless LoginWithFB, and a count of 2 calls the bool overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				obj.LoginWithFB();
				return 0;
			}
			else if (count == 2)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				// lua_toboolean follows Lua truth rules: nil and false give false, and any other
				// value, including 0 and the empty string, gives true. It never raises an error
				// for a wrong type.
				bool l1 = LuaDLL.lua_toboolean(L, 2);
				obj.LoginWithFB(l1);
				return 0;
			}
			else
			{
				// Any other count, for example 3, raises a Lua error naming this method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Calrizo.CalriZoStandalone.LoginWithFB");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginWithTW(IntPtr L)
	{
		try
		{
			// The dispatch matches LoginWithFB: 1 value calls the parameterless overload, 2 values
			// call the bool overload, and a count of 0 or 3 or more raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				obj.LoginWithTW();
				return 0;
			}
			else if (count == 2)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				bool l1 = LuaDLL.lua_toboolean(L, 2);
				obj.LoginWithTW(l1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Calrizo.CalriZoStandalone.LoginWithTW");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginWithTranscode(IntPtr L)
	{
		try
		{
			// The count of 3 is the receiver plus two strings, passed to LoginWithTranscode in
			// slot order.
			ToLua.CheckArgsCount(L, 3);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			string l1 = ToLua.CheckString(L, 2);
			string l2 = ToLua.CheckString(L, 3);
			Calrizo.ResultCode o = obj.LoginWithTranscode(l1, l2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginWithSDKAccount(IntPtr L)
	{
		try
		{
			// The count of 3 is the receiver plus two strings, which go to LoginWithSDKAccount in
			// the order they sit on the stack.
			ToLua.CheckArgsCount(L, 3);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			string l1 = ToLua.CheckString(L, 2);
			string l2 = ToLua.CheckString(L, 3);
			Calrizo.ResultCode o = obj.LoginWithSDKAccount(l1, l2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuickLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.QuickLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAccountInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.ClearAccountInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKRegsitLink(IntPtr L)
	{
		try
		{
			// The count of 4 is the receiver plus three strings, read from slots 2 to 4 in order.
			ToLua.CheckArgsCount(L, 4);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			string l1 = ToLua.CheckString(L, 2);
			string l2 = ToLua.CheckString(L, 3);
			string l3 = ToLua.CheckString(L, 4);
			Calrizo.ResultCode o = obj.SDKRegsitLink(l1, l2, l3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NewAccountLink(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.NewAccountLink();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LinkSocial(IntPtr L)
	{
		try
		{
			// The count of 4 is the receiver, a LoginPlatform value and two strings.
			ToLua.CheckArgsCount(L, 4);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			// Unlike the strings, the platform is read with ToObject and a cast. A value of
			// another type throws at the cast and is reported through the catch.
			Calrizo.LoginPlatform l1 = (Calrizo.LoginPlatform)ToLua.ToObject(L, 2);
			string l2 = ToLua.CheckString(L, 3);
			string l3 = ToLua.CheckString(L, 4);
			Calrizo.ResultCode o = obj.LinkSocial(l1, l2, l3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnlinkSocial(IntPtr L)
	{
		try
		{
			// The count of 2 is the receiver plus the LoginPlatform to unlink.
			ToLua.CheckArgsCount(L, 2);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			Calrizo.LoginPlatform l1 = (Calrizo.LoginPlatform)ToLua.ToObject(L, 2);
			Calrizo.ResultCode o = obj.UnlinkSocial(l1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TranscodeRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			obj.TranscodeRequest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VerificationCodeReq(IntPtr L)
	{
		try
		{
			// The count of 2 is the receiver plus one string.
			ToLua.CheckArgsCount(L, 2);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			string l1 = ToLua.CheckString(L, 2);
			Calrizo.ResultCode o = obj.VerificationCodeReq(l1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserEventUpload(IntPtr L)
	{
		try
		{
			// With 2 values, only the event string is passed. With 3 values, a
			// Dictionary<string,string> goes along with it.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				string l1 = ToLua.CheckString(L, 2);
				obj.UserEventUpload(l1);
				return 0;
			}
			else if (count == 3)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				string l1 = ToLua.CheckString(L, 2);
				// The third slot is cast straight to Dictionary<string,string>, so it must hold
				// that C# object. A value of another type throws at the cast.
				System.Collections.Generic.Dictionary<string,string> l2 = (System.Collections.Generic.Dictionary<string,string>)ToLua.ToObject(L, 3);
				obj.UserEventUpload(l1, l2);
				return 0;
			}
			else
			{
				// Any other count, for example 4, raises a Lua error naming this method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Calrizo.CalriZoStandalone.UserEventUpload");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBirth(IntPtr L)
	{
		try
		{
			// The count of 2 is the receiver plus one string for SetBirth.
			ToLua.CheckArgsCount(L, 2);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			string l1 = ToLua.CheckString(L, 2);
			Calrizo.ResultCode o = obj.SetBirth(l1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Buy(IntPtr L)
	{
		try
		{
			// The count of 4 is the receiver, a string, a BuyServerTag and a string. The tag sits
			// in the middle slot, so swapping the order changes which value is cast.
			ToLua.CheckArgsCount(L, 4);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			string l1 = ToLua.CheckString(L, 2);
			// The tag is read with ToObject and a cast. A non-BuyServerTag value throws here,
			// before Buy is called.
			Calrizo.BuyServerTag l2 = (Calrizo.BuyServerTag)ToLua.ToObject(L, 3);
			string l3 = ToLua.CheckString(L, 4);
			Calrizo.ResultCode o = obj.Buy(l1, l2, l3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SystemShare(IntPtr L)
	{
		try
		{
			// With 2 values, only the text is shared. With 3 values, a Texture2D is passed as
			// well.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				string l1 = ToLua.CheckString(L, 2);
				obj.SystemShare(l1);
				return 0;
			}
			else if (count == 3)
			{
				Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
				string l1 = ToLua.CheckString(L, 2);
				// The third slot is cast to UnityEngine.Texture2D, so it must hold that C# object.
				UnityEngine.Texture2D l2 = (UnityEngine.Texture2D)ToLua.ToObject(L, 3);
				obj.SystemShare(l1, l2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Calrizo.CalriZoStandalone.SystemShare");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestStoreReview(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			// RequestStoreReview returns nothing, so this callback leaves no values for Lua.
			obj.RequestStoreReview();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenHelpShift(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Calrizo.CalriZoStandalone obj = (Calrizo.CalriZoStandalone)ToLua.ToObject(L, 1);
			// OpenHelpShift takes only the receiver and returns no values to Lua.
			obj.OpenHelpShift();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
