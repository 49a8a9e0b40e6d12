/*
 * Wraps a LuaFunction, optionally paired with a LuaTable, in a typed .NET delegate, with one
 * factory method for each delegate type listed here. Each factory has the same flow. A null
 * function produces an inert delegate. Otherwise a new per-type _Event wrapper is built, its Call
 * or CallWithSelf method is bound depending on flag, and the bound method's MethodInfo is stored
 * back on the wrapper. Each delegate type also has a Check_ method and a Push_ method. The Check_
 * method asks TypeChecker whether the Lua value at a stack position is of that delegate type, and
 * the Push_ method puts a delegate on the Lua stack through ToLua. Nothing here holds state
 * between calls; each call works only on its arguments and the wrapper it creates.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Returns a UnityAction&lt;string&gt; for func. When flag is false, self is ignored and the
    /// delegate is bound to the wrapper's Call. When flag is true, func and self both go to the
    /// wrapper and CallWithSelf is bound. Every call builds a new wrapper, so two calls with the
    /// same func give delegates that do not compare equal. This matters if one of them must later
    /// be removed from an event with -=.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func never yields a null delegate: the caller gets a lambda with an empty body,
        // so the result can always be invoked and simply does nothing.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<System.String> ua = (System.String param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Built from func alone; on this branch self is not handed over, even if the caller
            // passed a non-null table.
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func);
            // The method-group conversion binds the delegate to this wrapper instance, so the
            // wrapper stays reachable for as long as the delegate is referenced.
            UnityEngine.Events.UnityAction<System.String> d = target.Call;
            // d.Method is the MethodInfo of the bound Call, which exists only once the delegate
            // has been created. That is why the delegate is made before this assignment rather
            // than after.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Here self travels with func into the two-argument constructor, and CallWithSelf, not
            // Call, becomes the bound method.
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Passes the closed type UnityAction&lt;string&gt; to TypeChecker.CheckDelegateType together
    /// with the Lua state L and stack index pos. The typeof argument is the only thing that differs
    /// between the Check_ methods in this class.
    /// </summary>
    private Boolean Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
    }

    /// <summary>
    /// Declared without an access modifier, so like the Check_ methods it is private to
    /// DelegateFactory.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
    {
        // The cast to System.Delegate makes overload resolution pick ToLua.Push's Delegate
        // overload, so every Push_ method here ends in the same call whatever its delegate type.
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Same flow for UnityAction&lt;float&gt;: an empty lambda for a null func, otherwise a fresh
    /// float wrapper with Call or CallWithSelf chosen by flag.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Invoking the fallback with, say, 0.5f runs an empty body and leaves everything
        // unchanged.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<System.Single> ua = (System.Single param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Only func reaches this wrapper; a self passed alongside flag false is dropped.
            DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<System.Single> d = target.Call;
            // The stored MethodInfo is the wrapper's Call, taken from the delegate just created.
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the wrapper receives self as well, and the delegate is bound to
            // CallWithSelf.
            DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The check is tied to UnityAction&lt;float&gt;, so a value of another closed UnityAction type
    /// is tested against a different typeof than this one.
    /// </summary>
    private Boolean Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
    {
        // Same Delegate-typed push as the other Push_ methods.
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for UnityAction&lt;Vector2&gt;. It follows the same three steps: null test, wrapper
    /// creation, and recording the bound method.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Vector2 is a value type, so the fallback lambda receives a copy of the argument and,
        // having an empty body, ignores it.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> ua = (UnityEngine.Vector2 param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Single-argument constructor, so this wrapper gets no table.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.Call;
            // Records Call as the wrapper's method, after d exists.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Two-argument constructor; self is passed through even if it is null, since nothing
            // here tests it.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // The delegate type checked is UnityAction<Vector2>, which is distinct from
        // System.Action<Vector2> checked further down, even though both take one Vector2.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
    {
        // Pushes the delegate as a System.Delegate.
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for UnityAction&lt;bool&gt;; the result is never null, whatever func and flag are.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Boolean> UnityEngine_Events_UnityAction_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // With func null, flag and self are not looked at at all, because this branch returns
        // before the flag test.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<System.Boolean> ua = (System.Boolean param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Wrapper without self, bound below to Call.
            DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<System.Boolean> d = target.Call;
            // The wrapper's method member ends up holding Call's MethodInfo.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Wrapper with self, bound below to CallWithSelf.
            DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<System.Boolean> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
    {
        // Boolean result comes straight from TypeChecker for UnityAction<bool>.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Boolean>), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<System.Boolean> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for UnityAction&lt;int&gt;, built the same way as the other UnityAction factories
    /// above.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // For example, calling the fallback with 42 does nothing; the argument is discarded.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<System.Int32> ua = (System.Int32 param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // flag false: only func is captured.
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<System.Int32> d = target.Call;
            // The assignment needs d, so it must stay after the line that binds target.Call.
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: func and self are captured together.
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<System.Int32> d = target.CallWithSelf;
            // Here the recorded MethodInfo is CallWithSelf's rather than Call's.
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
    {
        // Tests stack index pos of L against UnityAction<int>.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for UnityAction&lt;GameObject&gt;. The parameter is a reference type, so the
    /// fallback may be invoked with null as well as with an object.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.GameObject> UnityEngine_Events_UnityAction_UnityEngine_GameObject(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Returning an empty lambda means a missing func turns every invocation into a no-op
        // instead of a NullReferenceException at the caller.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.GameObject> ua = (UnityEngine.GameObject param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Each call gets its own wrapper; nothing is cached or reused between calls.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.GameObject> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(func, self);
            // Bound to CallWithSelf on the wrapper that holds both func and self.
            UnityEngine.Events.UnityAction<UnityEngine.GameObject> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_UnityEngine_Events_UnityAction_UnityEngine_GameObject(IntPtr L, int pos)
    {
        // Checks against UnityAction<GameObject>.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.GameObject>), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction_UnityEngine_GameObject(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.GameObject> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;object&gt;. It has the same flow as the UnityAction factories
    /// but produces a System.Action instead.
    /// </summary>
    public System.Action<System.Object> System_Action_object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The fallback accepts any object, including null, and ignores it.
        if (func == null)
        {
            System.Action<System.Object> ua = (System.Object param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Wrapper type specific to Action<object>; it is not shared with any other factory.
            DelegateFactory.System_Action_object_Event target = new DelegateFactory.System_Action_object_Event(func);
            System.Action<System.Object> d = target.Call;
            // Call's MethodInfo is stored on the wrapper once d has been bound.
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true path: self is kept in the wrapper next to func.
            DelegateFactory.System_Action_object_Event target = new DelegateFactory.System_Action_object_Event(func, self);
            System.Action<System.Object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_object(IntPtr L, int pos)
    {
        // Checks against System.Action<object>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Object>), L, pos);
    }

    void Push_System_Action_object(IntPtr L, System.Action<System.Object> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;float&gt;, a separate delegate type from
    /// UnityAction&lt;float&gt; even though the parameter is the same.
    /// </summary>
    public System.Action<System.Single> System_Action_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Null func gives an empty lambda over one float.
        if (func == null)
        {
            System.Action<System.Single> ua = (System.Single param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func);
            // Bound to Call on a wrapper holding only func.
            System.Action<System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func, self);
            // Bound to CallWithSelf on a wrapper holding func and self.
            System.Action<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_float(IntPtr L, int pos)
    {
        // The typeof here is Action<float>, so UnityAction<float> values are tested by
        // Check_UnityEngine_Events_UnityAction_float instead.
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Single>), L, pos);
    }

    void Push_System_Action_float(IntPtr L, System.Action<System.Single> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for a two-argument System.Action&lt;float, float&gt;.
    /// </summary>
    public System.Action<System.Single, System.Single> System_Action_float_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Calling the fallback as ua(1.5f, 2f) ignores both values and returns.
        if (func == null)
        {
            System.Action<System.Single, System.Single> ua = (System.Single param0, System.Single param1) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Same single-argument wrapper construction as the other factories, specialised for
            // the two-float signature.
            DelegateFactory.System_Action_float_float_Event target = new DelegateFactory.System_Action_float_float_Event(func);
            System.Action<System.Single, System.Single> d = target.Call;
            // Records Call, whose signature matches Action<float, float> for the conversion on the
            // previous line to compile.
            target.method = d.Method;
            return d;
        }
        else
        {
            // self joins func only on this branch.
            DelegateFactory.System_Action_float_float_Event target = new DelegateFactory.System_Action_float_float_Event(func, self);
            System.Action<System.Single, System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_float_float(IntPtr L, int pos)
    {
        // Checks against the two-parameter Action<float, float>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Single, System.Single>), L, pos);
    }

    void Push_System_Action_float_float(IntPtr L, System.Action<System.Single, System.Single> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;Color&gt;.
    /// </summary>
    public System.Action<UnityEngine.Color> System_Action_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Color is passed by value, so the empty fallback has nothing it could change.
        if (func == null)
        {
            System.Action<UnityEngine.Color> ua = (UnityEngine.Color param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Wrapper from func only.
            DelegateFactory.System_Action_UnityEngine_Color_Event target = new DelegateFactory.System_Action_UnityEngine_Color_Event(func);
            System.Action<UnityEngine.Color> d = target.Call;
            // Call's MethodInfo goes to target.method.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Wrapper from func and self, bound to CallWithSelf.
            DelegateFactory.System_Action_UnityEngine_Color_Event target = new DelegateFactory.System_Action_UnityEngine_Color_Event(func, self);
            System.Action<UnityEngine.Color> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_UnityEngine_Color(IntPtr L, int pos)
    {
        // Checks against Action<Color>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Color>), L, pos);
    }

    void Push_System_Action_UnityEngine_Color(IntPtr L, System.Action<UnityEngine.Color> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;Color, object&gt;: a Color plus an arbitrary object argument.
    /// </summary>
    public System.Action<UnityEngine.Color, System.Object> System_Action_UnityEngine_Color_object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The fallback takes both arguments and ignores them.
        if (func == null)
        {
            System.Action<UnityEngine.Color, System.Object> ua = (UnityEngine.Color param0, System.Object param1) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // flag false, so the wrapper is built without self.
            DelegateFactory.System_Action_UnityEngine_Color_object_Event target = new DelegateFactory.System_Action_UnityEngine_Color_object_Event(func);
            System.Action<UnityEngine.Color, System.Object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true, so self is handed to the wrapper as well.
            DelegateFactory.System_Action_UnityEngine_Color_object_Event target = new DelegateFactory.System_Action_UnityEngine_Color_object_Event(func, self);
            System.Action<UnityEngine.Color, System.Object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_UnityEngine_Color_object(IntPtr L, int pos)
    {
        // Checks against the two-parameter Action<Color, object>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Color, System.Object>), L, pos);
    }

    void Push_System_Action_UnityEngine_Color_object(IntPtr L, System.Action<UnityEngine.Color, System.Object> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;Vector2&gt;, not to be confused with the
    /// UnityAction&lt;Vector2&gt; factory above.
    /// </summary>
    public System.Action<UnityEngine.Vector2> System_Action_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Empty lambda fallback for a null func.
        if (func == null)
        {
            System.Action<UnityEngine.Vector2> ua = (UnityEngine.Vector2 param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Wrapper specific to Action<Vector2>.
            DelegateFactory.System_Action_UnityEngine_Vector2_Event target = new DelegateFactory.System_Action_UnityEngine_Vector2_Event(func);
            System.Action<UnityEngine.Vector2> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Wrapper with self, bound to CallWithSelf.
            DelegateFactory.System_Action_UnityEngine_Vector2_Event target = new DelegateFactory.System_Action_UnityEngine_Vector2_Event(func, self);
            System.Action<UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // Checks against Action<Vector2>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector2>), L, pos);
    }

    void Push_System_Action_UnityEngine_Vector2(IntPtr L, System.Action<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;Vector3&gt;.
    /// </summary>
    public System.Action<UnityEngine.Vector3> System_Action_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Calling the fallback with new Vector3(1, 2, 3) does nothing.
        if (func == null)
        {
            System.Action<UnityEngine.Vector3> ua = (UnityEngine.Vector3 param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Single-argument wrapper construction.
            DelegateFactory.System_Action_UnityEngine_Vector3_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func);
            System.Action<UnityEngine.Vector3> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Two-argument wrapper construction with self.
            DelegateFactory.System_Action_UnityEngine_Vector3_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func, self);
            System.Action<UnityEngine.Vector3> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_UnityEngine_Vector3(IntPtr L, int pos)
    {
        // Checks against Action<Vector3>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector3>), L, pos);
    }

    void Push_System_Action_UnityEngine_Vector3(IntPtr L, System.Action<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;float, object&gt;.
    /// </summary>
    public System.Action<System.Single, System.Object> System_Action_float_object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Null func: the fallback discards both the float and the object.
        if (func == null)
        {
            System.Action<System.Single, System.Object> ua = (System.Single param0, System.Object param1) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Bound below to Call; self is not used.
            DelegateFactory.System_Action_float_object_Event target = new DelegateFactory.System_Action_float_object_Event(func);
            System.Action<System.Single, System.Object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Bound below to CallWithSelf; self is stored in the wrapper.
            DelegateFactory.System_Action_float_object_Event target = new DelegateFactory.System_Action_float_object_Event(func, self);
            System.Action<System.Single, System.Object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_float_object(IntPtr L, int pos)
    {
        // Checks against Action<float, object>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Single, System.Object>), L, pos);
    }

    void Push_System_Action_float_object(IntPtr L, System.Action<System.Single, System.Object> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;LTEvent&gt;, following the same flow with LTEvent as the single
    /// parameter.
    /// </summary>
    public System.Action<LTEvent> System_Action_LTEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The fallback ignores the LTEvent argument, null or not.
        if (func == null)
        {
            System.Action<LTEvent> ua = (LTEvent param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Wrapper from func only.
            DelegateFactory.System_Action_LTEvent_Event target = new DelegateFactory.System_Action_LTEvent_Event(func);
            System.Action<LTEvent> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Wrapper from func and self.
            DelegateFactory.System_Action_LTEvent_Event target = new DelegateFactory.System_Action_LTEvent_Event(func, self);
            System.Action<LTEvent> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_LTEvent(IntPtr L, int pos)
    {
        // Checks against Action<LTEvent>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<LTEvent>), L, pos);
    }

    void Push_System_Action_LTEvent(IntPtr L, System.Action<LTEvent> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for LTDescr.EaseTypeDelegate, a parameterless delegate that returns a Vector3. It is
    /// the only delegate in this class with a return value.
    /// </summary>
    public LTDescr.EaseTypeDelegate LTDescr_EaseTypeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Because this delegate must return something, the null-func fallback cannot be an empty
        // body like the others; it returns a value instead.
        if (func == null)
        {
            LTDescr.EaseTypeDelegate ua = () =>
            {
               // default(Vector3) is (0, 0, 0), so with a null func every invocation yields the
               // zero vector.
               return default(UnityEngine.Vector3);
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Call here must also return a Vector3 for the method-group conversion on the next
            // line to be valid.
            DelegateFactory.LTDescr_EaseTypeDelegate_Event target = new DelegateFactory.LTDescr_EaseTypeDelegate_Event(func);
            LTDescr.EaseTypeDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true, CallWithSelf is bound; it too has to return a Vector3.
            DelegateFactory.LTDescr_EaseTypeDelegate_Event target = new DelegateFactory.LTDescr_EaseTypeDelegate_Event(func, self);
            LTDescr.EaseTypeDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_LTDescr_EaseTypeDelegate(IntPtr L, int pos)
    {
        // Checks against LTDescr.EaseTypeDelegate.
        return TypeChecker.CheckDelegateType(typeof(LTDescr.EaseTypeDelegate), L, pos);
    }

    void Push_LTDescr_EaseTypeDelegate(IntPtr L, LTDescr.EaseTypeDelegate o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for LTDescr.ActionMethodDelegate, which takes no arguments and returns nothing.
    /// </summary>
    public LTDescr.ActionMethodDelegate LTDescr_ActionMethodDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The fallback is a parameterless lambda with an empty body.
        if (func == null)
        {
            LTDescr.ActionMethodDelegate ua = () =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Wrapper from func only, bound to Call.
            DelegateFactory.LTDescr_ActionMethodDelegate_Event target = new DelegateFactory.LTDescr_ActionMethodDelegate_Event(func);
            LTDescr.ActionMethodDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Wrapper from func and self, bound to CallWithSelf.
            DelegateFactory.LTDescr_ActionMethodDelegate_Event target = new DelegateFactory.LTDescr_ActionMethodDelegate_Event(func, self);
            LTDescr.ActionMethodDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_LTDescr_ActionMethodDelegate(IntPtr L, int pos)
    {
        // Checks against LTDescr.ActionMethodDelegate.
        return TypeChecker.CheckDelegateType(typeof(LTDescr.ActionMethodDelegate), L, pos);
    }

    void Push_LTDescr_ActionMethodDelegate(IntPtr L, LTDescr.ActionMethodDelegate o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;Vector3, object&gt;.
    /// </summary>
    public System.Action<UnityEngine.Vector3, System.Object> System_Action_UnityEngine_Vector3_object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Both arguments are ignored by the fallback.
        if (func == null)
        {
            System.Action<UnityEngine.Vector3, System.Object> ua = (UnityEngine.Vector3 param0, System.Object param1) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // flag false: no self in the wrapper.
            DelegateFactory.System_Action_UnityEngine_Vector3_object_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_object_Event(func);
            System.Action<UnityEngine.Vector3, System.Object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: self kept beside func.
            DelegateFactory.System_Action_UnityEngine_Vector3_object_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_object_Event(func, self);
            System.Action<UnityEngine.Vector3, System.Object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_System_Action_UnityEngine_Vector3_object(IntPtr L, int pos)
    {
        // Checks against Action<Vector3, object>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector3, System.Object>), L, pos);
    }

    void Push_System_Action_UnityEngine_Vector3_object(IntPtr L, System.Action<UnityEngine.Vector3, System.Object> o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for Spine.Unity.UpdateBonesDelegate, whose single parameter is an
    /// ISkeletonAnimation.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The fallback receives the ISkeletonAnimation and does nothing with it.
        if (func == null)
        {
            Spine.Unity.UpdateBonesDelegate ua = (Spine.Unity.ISkeletonAnimation param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Wrapper specific to UpdateBonesDelegate, built from func alone.
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Wrapper carrying self, bound to CallWithSelf.
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
    {
        // Checks against Spine.Unity.UpdateBonesDelegate.
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }

    void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
    {
        ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for the nested Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate, whose single
    /// parameter is a SkeletonRenderer.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Same no-op fallback as the other one-argument factories.
        if (func == null)
        {
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ua = (Spine.Unity.SkeletonRenderer param0) =>
            {
            }
            ;

            return ua;
        }

        if (!flag)
        {
            // Single-argument wrapper; Call is bound next and its MethodInfo recorded.
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Two-argument wrapper; CallWithSelf is bound next and its MethodInfo recorded.
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private Boolean Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
    {
        // Checks against the nested SkeletonRendererDelegate type.
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
    }

    void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
    {
        // Final Push_ method; like all the others it pushes the value as a System.Delegate.
        ToLua.Push(L, (System.Delegate)o);
    }
}
