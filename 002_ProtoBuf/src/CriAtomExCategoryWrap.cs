/// <summary>
/// Exposes a fixed set of static CriAtomExCategory operations to Lua scripts as functions in a
/// static Lua table. Register installs each wrapper under its Lua name. Each wrapper reads the
/// argument count from the Lua stack and picks an overload by checking whether the first argument
/// is a number (int) or a string, then converts the arguments and calls the matching
/// CriAtomExCategory method. Setters push nothing and return 0, getters push one value and return
/// 1. A call with an unmatched count or unmatched types raises a Lua error, and a C# exception is
/// turned into a Lua error instead of escaping to the caller.
/// </summary>
public class CriAtomExCategoryWrap
{
	public CriAtomExCategoryWrap()
	{
	}

	/// <summary>
	/// Must run against a LuaState before scripts call CriAtomExCategory functions. Each function
	/// is reachable only under the name given here, so renaming a string changes the script-facing
	/// API.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{

		// BeginStaticLibs opens the table that the following RegFunction calls fill, so every
		// registration must sit between it and EndStaticLibs.
		L.BeginStaticLibs("CriAtomExCategory");
		L.RegFunction("SetVolume", CriAtomExCategoryWrap.SetVolume);
		L.RegFunction("GetVolume", CriAtomExCategoryWrap.GetVolume);
		L.RegFunction("Mute", CriAtomExCategoryWrap.Mute);
		L.RegFunction("IsMuted", CriAtomExCategoryWrap.IsMuted);
		L.RegFunction("Solo", CriAtomExCategoryWrap.Solo);
		L.RegFunction("IsSoloed", CriAtomExCategoryWrap.IsSoloed);
		L.RegFunction("Pause", CriAtomExCategoryWrap.Pause);
		L.RegFunction("IsPaused", CriAtomExCategoryWrap.IsPaused);
		L.RegFunction("SetAisacControl", CriAtomExCategoryWrap.SetAisacControl);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction callback so it can be invoked from
	/// native Lua code; every wrapper below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetVolume(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the script passed, since the stack holds
			// only the call's arguments at entry.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The int overload is tested before the string one, so an argument accepted by both
			// checks goes to the int overload. CheckTypes starts at stack index 1 and checks one
			// type per following index.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, float>(L, 1))
			{
				// Lua numbers are doubles, and the C# cast truncates toward zero, so a script
				// passing 2.7 addresses category 2 and -1.5 becomes -1.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				// The double is narrowed to float, so volume values lose precision beyond float
				// range.
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				CriAtomExCategory.SetVolume(arg0, arg1);
				// Returning 0 tells Lua the call produced no results.
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string, float>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				CriAtomExCategory.SetVolume(arg0, arg1);
				return 0;
			}
			// Reached when the count is not 2 or the argument types fit neither overload, for
			// example SetVolume(1) or SetVolume(true, 0.5).
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.SetVolume");
		}
		catch (System.Exception e)
		{
			// Converts the C# exception into a Lua error so the script sees a failure rather than
			// the exception crossing into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetVolume(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				float o = CriAtomExCategory.GetVolume(arg0);
				// The float is pushed as a Lua number and the returned 1 tells Lua there is one
				// result on the stack.
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				float o = CriAtomExCategory.GetVolume(arg0);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.GetVolume");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Mute(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, bool>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				// lua_toboolean treats only nil and false as false, but the CheckTypes<int, bool>
				// guard has already required a boolean here.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				CriAtomExCategory.Mute(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string, bool>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				CriAtomExCategory.Mute(arg0, arg1);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.Mute");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsMuted(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				bool o = CriAtomExCategory.IsMuted(arg0);
				// Pushes the query result as a Lua boolean; the method then reports one result.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				bool o = CriAtomExCategory.IsMuted(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.IsMuted");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Solo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Solo requires exactly three arguments: a category, an on/off flag and a float passed
			// through to CriAtomExCategory.Solo.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<int, bool, float>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				// Like the first argument, the third comes from a Lua double; here it is narrowed
				// to float, not truncated.
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				CriAtomExCategory.Solo(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, bool, float>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				CriAtomExCategory.Solo(arg0, arg1, arg2);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.Solo");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsSoloed(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				bool o = CriAtomExCategory.IsSoloed(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				bool o = CriAtomExCategory.IsSoloed(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.IsSoloed");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Pause(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Pause mirrors Mute: the category plus a boolean, with the int check made before the
			// string check.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, bool>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				CriAtomExCategory.Pause(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string, bool>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				CriAtomExCategory.Pause(arg0, arg1);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.Pause");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsPaused(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				bool o = CriAtomExCategory.IsPaused(arg0);
				// Returns the paused state as a boolean; no value is pushed when the call falls
				// through to the error path.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				bool o = CriAtomExCategory.IsPaused(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.IsPaused");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAisacControl(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Both identifiers must be of the same kind: two numbers or two strings. A mixed pair
			// such as (1, "x", 0.5) matches neither branch and ends in the Lua error below.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<int, int, float>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				// Truncated toward zero like the first argument, so 3.9 becomes 3.
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				CriAtomExCategory.SetAisacControl(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, string, float>(L, 1))
			{
				// Both names are read as strings only after the string, string, float check has
				// passed.
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				CriAtomExCategory.SetAisacControl(arg0, arg1, arg2);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CriAtomExCategory.SetAisacControl");
		}
		catch (System.Exception e)
		{
			// Wraps any exception from CriAtomExCategory.SetAisacControl in the same way as the
			// other wrappers, keeping the Lua call's failure inside Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
