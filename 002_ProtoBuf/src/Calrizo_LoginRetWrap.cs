/*
 * Registers Calrizo.LoginRet with a tolua LuaState so Lua scripts can build one with New and read
 * or write its ten fields as if they were plain table fields. Register opens the class, binds a
 * constructor, a tostring hook and one getter/setter pair per field, then closes it. Each callback
 * is a static function that the Lua runtime calls with only the state pointer, so every argument
 * is read from the Lua stack by position. Getters take the object from slot 1 and push one value
 * back. Setters also take the new value from slot 2 and push nothing. Every callback catches any
 * C# exception and turns it into a Lua error, so none escapes into the native caller.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Exposes Calrizo.LoginRet to Lua as a class with a constructor and read/write fields. Nothing
    /// here runs until Register is called on a LuaState.
    /// </summary>
    public class Calrizo_LoginRetWrap
    {
        /// <summary>
        /// Must run once per LuaState before scripts touch Calrizo.LoginRet, because the New
        /// function and the field accessors exist on the Lua side only after this call.
        /// </summary>
        public static void Register(LuaState L)
        {
            // Every RegFunction and RegVar call has to sit between BeginClass and EndClass to land
            // on this class, so new fields must be added above EndClass.
            L.BeginClass(typeof(Calrizo.LoginRet), typeof(System.Object));
            // Binds New to the creator callback below, which accepts only a call with no
            // arguments.
            L.RegFunction("New", _CreateCalrizo_LoginRet);
            // Routes Lua's tostring(obj) to the shared ToLua.op_ToString helper instead of a
            // per-class function.
            L.RegFunction("__tostring", ToLua.op_ToString);
            // The string is the name Lua scripts use, so changing it changes the Lua-facing API
            // even if the C# field keeps its name.
            L.RegVar("R_CODE", get_R_CODE, set_R_CODE);
            L.RegVar("R_MSG", get_R_MSG, set_R_MSG);
            L.RegVar("ACCESS_TOKEN", get_ACCESS_TOKEN, set_ACCESS_TOKEN);
            L.RegVar("UID", get_UID, set_UID);
            L.RegVar("LOGIN_PLATFORM", get_LOGIN_PLATFORM, set_LOGIN_PLATFORM);
            L.RegVar("BIRTH", get_BIRTH, set_BIRTH);
            L.RegVar("FACEBOOK_NAME", get_FACEBOOK_NAME, set_FACEBOOK_NAME);
            L.RegVar("TWITTER_NAME", get_TWITTER_NAME, set_TWITTER_NAME);
            L.RegVar("SDK_NAME", get_SDK_NAME, set_SDK_NAME);
            L.RegVar("ISCAN_BIND_GUEST", get_ISCAN_BIND_GUEST, set_ISCAN_BIND_GUEST);
            L.EndClass();
        }

        /// <summary>
        /// The attribute lets native Lua code call this static method through the LuaCSFunction
        /// delegate type, which is why it takes a raw IntPtr and returns a result count.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _CreateCalrizo_LoginRet(IntPtr L)
        {
            try
            {
                // count is how many arguments Lua passed to New.
                int count = LuaDLL.lua_gettop(L);

                // LoginRet.New() gives count 0 and builds an object. LoginRet:New() passes the
                // class table as a hidden first argument, so count is 1 and the call fails with
                // the error below.
                if (count == 0)
                {
                    Calrizo.LoginRet obj = new Calrizo.LoginRet();
                    // The new object goes onto the Lua stack, and returning 1 tells Lua that one
                    // result was pushed.
                    ToLua.PushObject(L, obj);
                    return 1;
                }
                else
                {
                    // Any argument count other than zero raises a Lua error with this message
                    // rather than building an object.
                    return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Calrizo.LoginRet.New");
                }
            }
            catch(Exception e)
            {
                // Unlike the accessors, there is no target object here, so only the exception is
                // handed on.
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_R_CODE(IntPtr L)
        {
            // o is declared outside the try so the catch block can pass along whatever slot 1
            // held. It stays null if ToObject itself threw.
            object o = null;
            try
            {
                // Reading obj.R_CODE in Lua calls this with the object in slot 1, and setters
                // follow the same layout.
                o = ToLua.ToObject(L, 1);
                // A self of the wrong type makes this cast throw, and a nil self makes the cast or
                // the field read throw. Either way the catch turns it into a Lua error.
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                Calrizo.ResultCode ret = obj.R_CODE;
                // Enum fields are pushed through ToLua.Push, while string fields use
                // lua_pushstring and the int field uses lua_pushinteger.
                ToLua.Push(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                // The target o is passed along with an index message, so the Lua error can
                // describe a nil or invalid object rather than only the raw C# exception.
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
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string ret = obj.R_MSG;
                // Returning 1 after this push hands the string to the Lua expression that read
                // R_MSG.
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index R_MSG on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_ACCESS_TOKEN(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string ret = obj.ACCESS_TOKEN;
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index ACCESS_TOKEN on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_UID(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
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
        static int get_LOGIN_PLATFORM(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                Calrizo.LoginPlatform ret = obj.LOGIN_PLATFORM;
                // LOGIN_PLATFORM is the second enum field and uses the same Push path as R_CODE.
                ToLua.Push(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index LOGIN_PLATFORM on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_BIRTH(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string ret = obj.BIRTH;
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index BIRTH on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_FACEBOOK_NAME(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string ret = obj.FACEBOOK_NAME;
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index FACEBOOK_NAME on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_TWITTER_NAME(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string ret = obj.TWITTER_NAME;
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index TWITTER_NAME on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_SDK_NAME(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string ret = obj.SDK_NAME;
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index SDK_NAME on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_ISCAN_BIND_GUEST(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                int ret = obj.ISCAN_BIND_GUEST;
                // Reads back what set_ISCAN_BIND_GUEST stored after truncation, so writing 1.9
                // from Lua and reading it again gives 1.
                LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index ISCAN_BIND_GUEST on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_R_CODE(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                // This unboxing cast needs the value from slot 2 to come back as a boxed enum it
                // can convert, and anything else throws. The throw happens before the assignment,
                // so R_CODE keeps its old value on failure.
                Calrizo.ResultCode arg0 = (Calrizo.ResultCode)ToLua.ToObject(L, 2);
                obj.R_CODE = arg0;
                // Returning 0 because an assignment in Lua expects no results from the setter.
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
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                // Slot 2 is checked as a string before the field is touched, so a rejected value
                // leaves R_MSG unchanged.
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
        static int set_ACCESS_TOKEN(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.ACCESS_TOKEN = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index ACCESS_TOKEN on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_UID(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.UID = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_LOGIN_PLATFORM(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                // Same unboxing rule as the R_CODE setter: the field is written only if this cast
                // succeeds.
                Calrizo.LoginPlatform arg0 = (Calrizo.LoginPlatform)ToLua.ToObject(L, 2);
                obj.LOGIN_PLATFORM = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index LOGIN_PLATFORM on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_BIRTH(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.BIRTH = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index BIRTH on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_FACEBOOK_NAME(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.FACEBOOK_NAME = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index FACEBOOK_NAME on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_TWITTER_NAME(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.TWITTER_NAME = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index TWITTER_NAME on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_SDK_NAME(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                string arg0 = ToLua.CheckString(L, 2);
                obj.SDK_NAME = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index SDK_NAME on a nil value");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_ISCAN_BIND_GUEST(IntPtr L)
        {
            object o = null;
            try
            {
                o = ToLua.ToObject(L, 1);
                Calrizo.LoginRet obj = (Calrizo.LoginRet)o;
                // A non-number raises an error like the other setters. The cast to int drops any
                // fraction, so 1.9 becomes 1.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                // Assigned only after both stack reads have succeeded, so a failed read never
                // leaves a partial write.
                obj.ISCAN_BIND_GUEST = arg0;
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.toluaL_exception(L, e, o, "attempt to index ISCAN_BIND_GUEST on a nil value");
            }
        }
    }
