/*
 * Exposes the CriAtomEx.CueInfo type to Lua scripts through the LuaInterface binding layer.
 * Register declares a Lua class with a New constructor, a tostring hook and a property entry per
 * field, each tied to a static getter and, for most fields, a setter. Every callback receives the
 * raw Lua state pointer, reads the target object from stack slot 1, converts between Lua and C#
 * values, and returns how many results it left on the stack. Setters read the object, assign one
 * field, then write the object back into slot 1. Every callback catches exceptions and reports
 * them through toluaL_exception as a Lua error.
 */
using System;
using UnityEngine;

public class CriAtomEx_CueInfoWrap {
	/// <summary>
	/// All registrations must sit between BeginClass and EndClass so they attach to the CueInfo
	/// class; each RegVar pairs a Lua-visible name with a getter and a setter callback.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(CriAtomEx.CueInfo), null, null);
		L.RegFunction("New", _CreateCriAtomEx_CueInfo);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.RegVar("type", get_type, set_type);
		// name and userData are registered with a null setter, so Lua can read them but has no
		// assignment path through this binding.
		L.RegVar("name", get_name, null);
		L.RegVar("userData", get_userData, null);
		L.RegVar("length", get_length, set_length);
		L.RegVar("categories", get_categories, set_categories);
		L.RegVar("numLimits", get_numLimits, set_numLimits);
		L.RegVar("numBlocks", get_numBlocks, set_numBlocks);
		L.RegVar("priority", get_priority, set_priority);
		L.RegVar("headerVisibility", get_headerVisibility, set_headerVisibility);
		L.RegVar("ignore_player_parameter", get_ignore_player_parameter, set_ignore_player_parameter);
		L.RegVar("probability", get_probability, set_probability);
		L.RegVar("pos3dInfo", get_pos3dInfo, set_pos3dInfo);
		L.RegVar("gameVariableInfo", get_gameVariableInfo, set_gameVariableInfo);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a LuaCSFunction callback invoked from native Lua code; every callback
	/// below carries the same marker.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCriAtomEx_CueInfo(System.IntPtr L) {
		try {
			// The constructor overload is chosen purely by argument count: two arguments build
			// from a byte buffer and an int, zero arguments give a default CueInfo, and any other
			// count, such as one or three, raises a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2) {
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				// The Lua number is cast to int, dropping any fraction, so 5.8 becomes 5.
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				CriAtomEx.CueInfo obj = new CriAtomEx.CueInfo(arg0, arg1);
				// Returns 1 because exactly one value, the new CueInfo, is left on the Lua stack
				// for the caller.
				LuaInterface.ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 0) {
				LuaInterface.ToLua.PushValue(L, new CriAtomEx.CueInfo());
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriAtomEx.CueInfo.New");
			}
		}
		catch(Exception e) {
			// Any exception from argument checking or from the constructor itself is turned into a
			// Lua error here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L) {
		// o is declared outside the try so the catch can pass whatever was read from slot 1, still
		// null if the read itself threw, to toluaL_exception together with the nil-index message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds something other than a CueInfo the cast throws, and that exception
			// lands in the catch below; every getter and setter uses this same pattern.
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			int ret = obj.id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			CriAtomEx.CueType ret = obj.type;
			// The enum is pushed through ToLua.Push as a CueType value rather than as a plain
			// integer, which set_type depends on when it casts slot 2 back.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			string ret = obj.name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_userData(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			string ret = obj.userData;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_length(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			long ret = obj.length;
			// length is a long, so it travels as a 64-bit integer; pushing it as a Lua number
			// would lose exactness above 2^53.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index length on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_categories(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			System.UInt16[] ret = obj.categories;
			// The whole ushort array is handed to ToLua.Push as a single value; set_categories
			// replaces the field from a Lua value instead of editing elements in place.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index categories on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_numLimits(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			short ret = obj.numLimits;
			// This and the following small integer fields (short, ushort, byte) are pushed as
			// plain Lua numbers; the matching setters narrow them back with explicit casts.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numLimits on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_numBlocks(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			ushort ret = obj.numBlocks;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numBlocks on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_priority(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			byte ret = obj.priority;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_headerVisibility(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			byte ret = obj.headerVisibility;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index headerVisibility on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ignore_player_parameter(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			byte ret = obj.ignore_player_parameter;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignore_player_parameter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_probability(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			byte ret = obj.probability;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index probability on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pos3dInfo(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			CriAtomEx.CuePos3dInfo ret = obj.pos3dInfo;
			// The nested pos3dInfo goes through PushValue, the same call New uses for the CueInfo
			// itself, and set_pos3dInfo reads it back with StackTraits.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pos3dInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gameVariableInfo(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			CriAtomEx.GameVariableInfo ret = obj.gameVariableInfo;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameVariableInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// Fractions are dropped by the cast, so assigning 12.9 from Lua stores 12.
			int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.id = arg0;
			// SetBack hands the updated obj back to slot 1; every setter ends this way, after the
			// field assignment, so the Lua-side value sees the change.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// The value ToObject returns for slot 2 is cast directly to CueType, so it must
			// already be a CueType such as get_type pushes; anything else fails the cast and is
			// reported through the catch.
			CriAtomEx.CueType arg0 = (CriAtomEx.CueType)LuaInterface.ToLua.ToObject(L, 2);
			obj.type = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_length(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// tolua_toint64 reads the full 64-bit value, matching tolua_pushint64 in get_length,
			// so lengths beyond double precision survive a read and write round trip.
			long arg0 = LuaInterface.LuaDLL.tolua_toint64(L, 2);
			obj.length = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index length on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_categories(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// ToNumberArray converts the Lua value in slot 2 into a ushort array, and the field is
			// replaced wholesale with that array.
			System.UInt16[] arg0 = LuaInterface.ToLua.ToNumberArray<System.UInt16>(L, 2);
			obj.categories = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index categories on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_numLimits(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// Narrowing cast to short drops the fraction toward zero, so -3.5 becomes -3.
			short arg0 = (short)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.numLimits = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numLimits on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_numBlocks(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// numBlocks is unsigned; a whole number from 0 to 65535 is stored unchanged, and 7.9
			// is stored as 7.
			ushort arg0 = (ushort)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.numBlocks = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numBlocks on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_priority(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// priority, headerVisibility, ignore_player_parameter and probability are all bytes
			// read the same way; a value like 200.6 is stored as 200.
			byte arg0 = (byte)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.priority = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_headerVisibility(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			byte arg0 = (byte)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.headerVisibility = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index headerVisibility on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ignore_player_parameter(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			byte arg0 = (byte)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.ignore_player_parameter = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignore_player_parameter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_probability(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			byte arg0 = (byte)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.probability = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index probability on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pos3dInfo(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// StackTraits<CuePos3dInfo>.To converts slot 2 into the nested struct type, the
			// counterpart of PushValue in get_pos3dInfo.
			CriAtomEx.CuePos3dInfo arg0 = LuaInterface.StackTraits<CriAtomEx.CuePos3dInfo>.To.Invoke(L, 2);
			obj.pos3dInfo = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pos3dInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gameVariableInfo(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			CriAtomEx.CueInfo obj = (CriAtomEx.CueInfo)o;
			// Same conversion as set_pos3dInfo, using StackTraits for GameVariableInfo so the
			// value pushed by get_gameVariableInfo can be assigned back.
			CriAtomEx.GameVariableInfo arg0 = LuaInterface.StackTraits<CriAtomEx.GameVariableInfo>.To.Invoke(L, 2);
			obj.gameVariableInfo = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			// Like every other callback here, failures are reported with the object read from slot
			// 1 and a message naming the field, here gameVariableInfo.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameVariableInfo on a nil value");
		}
	}
}
