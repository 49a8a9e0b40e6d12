/*
 * Exposes CriMana.MovieInfo to Lua scripts through ToLua. Register builds the Lua class table,
 * binding a no-argument constructor, a string conversion and fourteen fields, each to a getter and
 * a setter callback below. Every callback receives the raw Lua state and reads the instance from
 * stack slot 1. Setters also read the new value from slot 2. Each callback returns how many values
 * it pushed: 1 for getters and the constructor, 0 for setters. Any exception inside a callback is
 * caught and passed to LuaDLL.toluaL_exception, so it does not propagate out of the callback.
 */
using System;
using LuaInterface;

public class CriMana_MovieInfoWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them lands on the MovieInfo class table, with System.Object as its base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CriMana.MovieInfo), typeof(System.Object), null);
		L.RegFunction("New", _CreateCriMana_MovieInfo);
		// Lets tostring() on a MovieInfo in Lua go through the shared ToLua.op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with its callbacks: reading obj.width in Lua calls
		// get_width, and assigning obj.width = v calls set_width.
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("dispWidth", get_dispWidth, set_dispWidth);
		L.RegVar("dispHeight", get_dispHeight, set_dispHeight);
		L.RegVar("framerateN", get_framerateN, set_framerateN);
		L.RegVar("framerateD", get_framerateD, set_framerateD);
		L.RegVar("totalFrames", get_totalFrames, set_totalFrames);
		L.RegVar("numAudioStreams", get_numAudioStreams, set_numAudioStreams);
		// audioPrm is the only array-valued field. Its callbacks go through ToLua.Push and
		// ToLua.ToStructArray rather than the number and boolean calls the other fields use.
		L.RegVar("audioPrm", get_audioPrm, set_audioPrm);
		L.RegVar("numSubtitleChannels", get_numSubtitleChannels, set_numSubtitleChannels);
		L.RegVar("maxSubtitleSize", get_maxSubtitleSize, set_maxSubtitleSize);
		L.RegVar("hasAlpha", get_hasAlpha, set_hasAlpha);
		L.RegVar("codecType", get_codecType, set_codecType);
		L.RegVar("alphaCodecType", get_alphaCodecType, set_alphaCodecType);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which runtimes compiled
	/// ahead of time need in order to call it from Lua. The signature must stay IntPtr in, result
	/// count out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCriMana_MovieInfo(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New. Only zero is accepted, so
			// MovieInfo.New() pushes a fresh instance and MovieInfo.New(1) raises the
			// invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CriMana.MovieInfo obj = new CriMana.MovieInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriMana.MovieInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// including null, to toluaL_exception together with the field-specific message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException,
			// and the catch below turns it into a Lua error.
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.width;
			// A uint converts to a double exactly, so every value up to 4294967295 reaches Lua
			// unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.height;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dispWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.dispWidth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dispWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dispHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.dispHeight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dispHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_framerateN(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.framerateN;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index framerateN on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_framerateD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.framerateD;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index framerateD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_totalFrames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.totalFrames;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalFrames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numAudioStreams(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.numAudioStreams;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numAudioStreams on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audioPrm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			// This pushes the array exactly as stored. Nothing here checks its length against
			// numAudioStreams.
			CriMana.AudioInfo[] ret = obj.audioPrm;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioPrm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numSubtitleChannels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.numSubtitleChannels;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numSubtitleChannels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxSubtitleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 ret = obj.maxSubtitleSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSubtitleSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.Boolean ret = obj.hasAlpha;
			// Pushed as a real Lua boolean rather than a number, so Lua code can test it directly
			// in an if.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_codecType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			CriMana.CodecType ret = obj.codecType;
			// The enum goes through ToLua.Push, so what Lua receives depends on that overload
			// rather than on lua_pushnumber.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index codecType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alphaCodecType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			CriMana.CodecType ret = obj.alphaCodecType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaCodecType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			// lua_tonumber yields a double, and the cast truncates toward zero, so 1280.9 stores
			// 1280. A value Lua cannot convert to a number reads as 0 before the cast.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.width = arg0;
			// Setters push nothing back onto the Lua stack, hence the 0 result count.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dispWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.dispWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dispWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dispHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.dispHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dispHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_framerateN(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.framerateN = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index framerateN on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_framerateD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.framerateD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index framerateD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_totalFrames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.totalFrames = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalFrames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numAudioStreams(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.numAudioStreams = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numAudioStreams on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audioPrm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			// ToStructArray converts the Lua value in slot 2 into an AudioInfo[]. numAudioStreams
			// is not touched, so Lua code that replaces the array must set that count itself if
			// the two are meant to agree.
			CriMana.AudioInfo[] arg0 = ToLua.ToStructArray<CriMana.AudioInfo>(L, 2);
			obj.audioPrm = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioPrm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numSubtitleChannels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.numSubtitleChannels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numSubtitleChannels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxSubtitleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
			obj.maxSubtitleSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSubtitleSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			// This follows Lua truthiness: only nil and false give false, so passing the number 0
			// sets hasAlpha to true.
			System.Boolean arg0 = LuaDLL.lua_toboolean(L, 2);
			obj.hasAlpha = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_codecType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			// The value from slot 2 must unbox to CriMana.CodecType, for example a value
			// previously returned by get_codecType. Anything else makes the cast throw, and the
			// catch turns that into a Lua error.
			CriMana.CodecType arg0 = (CriMana.CodecType)ToLua.ToObject(L, 2);
			obj.codecType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index codecType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alphaCodecType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CriMana.MovieInfo obj = (CriMana.MovieInfo)o;
			// Same conversion rule as set_codecType: slot 2 must hold something that unboxes to
			// CriMana.CodecType.
			CriMana.CodecType arg0 = (CriMana.CodecType)ToLua.ToObject(L, 2);
			obj.alphaCodecType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Getter and setter for alphaCodecType share this message text, so the Lua error alone
			// does not show whether a read or a write failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaCodecType on a nil value");
		}
	}
}
