/// <summary>
/// Exposes the CriAtomSource.Status enum to Lua through the LuaInterface binding layer. Register
/// opens an enum table and binds five read-only fields. Each field's getter pushes one Status value
/// and returns 1. Register also adds an IntToEnum conversion function, closes the table, and then
/// installs CheckType and Push as this enum's TypeTraits and StackTraits hooks.
/// </summary>
public class CriAtomSource_StatusWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(CriAtomSource.Status));
		// Passing null as the setter registers no write function, so Lua can only read these
		// fields.
		L.RegVar("Stop", (LuaInterface.LuaCSFunction)CriAtomSource_StatusWrap.get_Stop, (LuaInterface.LuaCSFunction)null);
		L.RegVar("Prep", (LuaInterface.LuaCSFunction)CriAtomSource_StatusWrap.get_Prep, (LuaInterface.LuaCSFunction)null);
		L.RegVar("Playing", (LuaInterface.LuaCSFunction)CriAtomSource_StatusWrap.get_Playing, (LuaInterface.LuaCSFunction)null);
		L.RegVar("PlayEnd", (LuaInterface.LuaCSFunction)CriAtomSource_StatusWrap.get_PlayEnd, (LuaInterface.LuaCSFunction)null);
		L.RegVar("Error", (LuaInterface.LuaCSFunction)CriAtomSource_StatusWrap.get_Error, (LuaInterface.LuaCSFunction)null);
		L.RegFunction("IntToEnum", CriAtomSource_StatusWrap.IntToEnum);
		L.EndEnum();
		// These hooks are static per generic type, so they apply to every CriAtomSource.Status
		// value checked or pushed through these traits after Register runs.
		LuaInterface.TypeTraits<CriAtomSource.Status>.Check = CriAtomSource_StatusWrap.CheckType;
		LuaInterface.StackTraits<CriAtomSource.Status>.Push = CriAtomSource_StatusWrap.Push;
	}

	private static void Push(System.IntPtr L, CriAtomSource.Status arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(CriAtomSource.Status), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stop(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CriAtomSource.Status.Stop);
		// The return value tells Lua how many results were pushed onto its stack, here the single
		// enum value.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Prep(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CriAtomSource.Status.Prep);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Playing(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CriAtomSource.Status.Playing);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PlayEnd(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CriAtomSource.Status.PlayEnd);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Error(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CriAtomSource.Status.Error);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.7 becomes 2.
		// The following enum cast accepts any int, including values matching no named member.
		int num = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		CriAtomSource.Status status = (CriAtomSource.Status)num;
		LuaInterface.ToLua.Push(L, status);
		return 1;
	}
}
