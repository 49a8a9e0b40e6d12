// Replacement for the ToLua runtime (not ToLua): the stack helpers the bindings call, on KeraLua.
using System;
using KeraLua;

namespace LuaInterface
{
	public static class ToLua
	{
		public static void Push(IntPtr L, object o)
		{
			var l = Lua.FromIntPtr(L);
			if (o == null) l.PushNil();
			else if (o is string s) l.PushString(s);
			else if (o is bool b) l.PushBoolean(b);
			else if (o is int || o is long || o is short || o is byte || o is uint) l.PushInteger(Convert.ToInt64(o));
			else if (o is float || o is double) l.PushNumber(Convert.ToDouble(o));
			else LuaState.Get(L).PushObject(l, o);
		}

		public static void PushObject(IntPtr L, object o) { Push(L, o); }

		/// <summary>The value at pos: null, bool, double, string or the object a userdata holds.</summary>
		public static object ToObject(IntPtr L, int pos)
		{
			var l = Lua.FromIntPtr(L);
			switch (l.Type(pos))
			{
				case LuaType.Boolean: return l.ToBoolean(pos);
				case LuaType.Number: return l.ToNumber(pos);
				case LuaType.String: return l.ToString(pos, false);
				case LuaType.UserData: return LuaState.Get(L).ToObject(l, pos);
				default: return null;
			}
		}

		public static string CheckString(IntPtr L, int pos)
		{
			var l = Lua.FromIntPtr(L);
			var t = l.Type(pos);
			if (t == LuaType.String) return l.ToString(pos, false);
			if (t == LuaType.Nil || t == LuaType.None) return null;
			throw new LuaException(string.Format("bad argument #{0} (string expected, got {1})", pos, l.TypeName(t)));
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = Lua.FromIntPtr(L).GetTop();
			if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
		}

		public static int op_ToString(IntPtr L)
		{
			var o = ToObject(L, 1);
			Lua.FromIntPtr(L).PushString(o == null ? "null" : o.ToString());
			return 1;
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) { return Lua.FromIntPtr(L).GetTop(); }
		public static void lua_pushboolean(IntPtr L, bool value) { Lua.FromIntPtr(L).PushBoolean(value); }
		public static void lua_pushinteger(IntPtr L, long value) { Lua.FromIntPtr(L).PushInteger(value); }
		public static void lua_pushstring(IntPtr L, string s) { if (s == null) Lua.FromIntPtr(L).PushNil(); else Lua.FromIntPtr(L).PushString(s); }
		public static bool lua_toboolean(IntPtr L, int idx) { return Lua.FromIntPtr(L).ToBoolean(idx); }
		public static double lua_tonumber(IntPtr L, int idx) { return Lua.FromIntPtr(L).ToNumber(idx); }
		public static double luaL_checknumber(IntPtr L, int idx)
		{
			var l = Lua.FromIntPtr(L);
			if (l.IsNumber(idx)) return l.ToNumber(idx);
			throw new LuaException(string.Format("bad argument #{0} (number expected, got {1})", idx, l.TypeName(l.Type(idx))));
		}

		/// <summary>Raises msg as a Lua error once the calling function returns this value.</summary>
		public static int luaL_throw(IntPtr L, string msg)
		{
			LuaState.error = msg;
			return LuaState.ErrorMark;
		}

		public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
		{
			return luaL_throw(L, o == null && msg != null ? msg : e.Message);
		}
	}

	public static class TypeChecker
	{
		public static bool CheckEnumType(Type type, IntPtr L, int pos)
		{
			var o = ToLua.ToObject(L, pos);
			return o != null && o.GetType() == type;
		}
	}

	public static class TypeTraits<T> { public static Func<IntPtr, int, bool> Check; }
	public static class StackTraits<T> { public static Action<IntPtr, T> Push; }
}
