/*
 * Binds Calrizo.TranscodeRet into a tolua LuaState the same way. Register brackets a zero-argument
 * New, a tostring hook and a getter/setter pair per field between BeginClass and EndClass. Getters
 * read the object from stack slot 1 and push one value. Setters also read the new value from slot
 * 2 and push nothing. Every callback converts a C# exception into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Exposes Calrizo.TranscodeRet to Lua with the same pattern as the login wrapper. It has only
    /// four fields: R_CODE, R_MSG, TRANSCODE and UID.
    /// </summary>
    public class Calrizo_TranscodeRetWrap
    {
        public static void Register(LuaState L)
        {
            // Everything registered up to EndClass belongs to TranscodeRet, so a new RegVar line
            // must go inside this bracket.
            L.BeginClass(typeof(Calrizo.TranscodeRet), typeof(System.Object));
            L.RegFunction("New", _CreateCalrizo_TranscodeRet);
            L.RegFunction("__tostring", ToLua.op_ToString);
            L.RegVar("R_CODE", get_R_CODE, set_R_CODE);
            L.RegVar("R_MSG", get_R_MSG, set_R_MSG);
            L.RegVar("TRANSCODE", get_TRANSCODE, set_TRANSCODE);
            L.RegVar("UID", get_UID, set_UID);
            L.EndClass();
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _CreateCalrizo_TranscodeRet(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);

                // As with the login type, TranscodeRet:New() counts the class table as one
                // argument and is rejected, while TranscodeRet.New() succeeds.
                if (count == 0)
                {
                    Calrizo.TranscodeRet obj = new Calrizo.TranscodeRet();
                    ToLua.PushObject(L, obj);
                    return 1;
                }
                else
                {
                    return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Calrizo.TranscodeRet.New");
                }
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_R_CODE(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                Calrizo.ResultCode ret = obj.R_CODE;
                // R_CODE is the only enum field here and goes through ToLua.Push, while the other
                // three fields are strings.
                ToLua.Push(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_R_MSG(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                string ret = obj.R_MSG;
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_TRANSCODE(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                string ret = obj.TRANSCODE;
                // Returning 1 hands this string to the Lua expression that read TRANSCODE.
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index TRANSCODE on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_UID(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                string ret = obj.UID;
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_R_CODE(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                // If slot 2 does not come back as a boxed enum value this cast can convert, it
                // throws and R_CODE is left as it was.
                Calrizo.ResultCode arg0 = (Calrizo.ResultCode)ToLua.ToObject(L, 2);
                obj.R_CODE = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_CODE on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_R_MSG(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.R_MSG = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_TRANSCODE(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                // CheckString runs before the assignment, so a value that is not a string raises a
                // Lua error without changing TRANSCODE.
                string arg0 = ToLua.CheckString(L, 2);
                obj.TRANSCODE = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index TRANSCODE on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_UID(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.TranscodeRet obj = (Calrizo.TranscodeRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.UID = arg0;
                return 0;
            }
            catch(Exception e)
            {
                // The message names UID, and o carries whatever slot 1 held, so the error can
                // point at a nil or wrong-typed target.
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
            }
        }
    }
