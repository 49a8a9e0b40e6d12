using LuaInterface;
using UnityEngine;

public class LuaScriptMgr : MonoBehaviour
{
    /// <summary>
    /// The folder of the game's Lua scripts, set by the host; main.lua there is run on Awake.
    /// </summary>
    public static string luaPath = Application.dataPath + "/Lua";

    private static LuaScriptMgr _inst;
    public static LuaScriptMgr Inst { get { return _inst; } }

    public LuaState lua;

    void Awake()
    {
        _inst = this;
        lua = new LuaState();
        LuaBinder.Bind(lua);
        lua.DoFile(luaPath + "/main.lua");
    }

    public object[] CallFunction(string name, params object[] args)
    {
        try
        {
            return lua.Call(name, args);
        }
        catch (LuaException e)
        {
            Debugger.LogError(name + ": " + e.Message);
            return null;
        }
    }

    void OnDestroy()
    {
        lua.Dispose();
    }
}
