/*
 * Turns Lua functions into typed C# delegates for a fixed set of callback signatures, and checks
 * or pushes such delegates on a Lua stack. Each signature gets three members. A factory picks one
 * of three results: an empty delegate when the Lua function is null, a wrapper bound to Call when
 * flag is false, or a wrapper holding the function plus a self table and bound to CallWithSelf
 * when flag is true. A Check method asks TypeChecker whether the value at a stack position fits
 * that delegate type, and a Push method hands a delegate to ToLua.Push. The two Cri-based
 * factories differ on null input: they return one cached delegate kept in a field instead of a new
 * empty one.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using LuaInterface;

public partial class DelegateFactory 
{
	/// <summary>
	/// Builds an Action&lt;Vector3,int&gt; for Lua. The branch depends first on whether func is
	/// null and then on flag, so self is ignored whenever flag is false. For example, (f, t, false)
	/// yields a delegate on target.Call whose wrapper never receives t.
	/// </summary>
	public Action<Vector3,int> System_Action_UnityEngine_Vector3_int(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function still yields a callable delegate, so callers can invoke the result
		// without a null check. A new empty instance is made on every call here.
		if (func == null)
		{
			Action<Vector3,int> arg1 = delegate(Vector3 param0, int param1) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			// The wrapper only keeps func in this branch, so the delegate is bound to Call rather
			// than CallWithSelf.
			DelegateFactory.System_Action_UnityEngine_Vector3_int_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_int_Event(func);
			Action<Vector3,int> result = new Action<Vector3,int>(target.Call);
			// The MethodInfo is only available once the delegate exists, so it is copied onto the
			// wrapper after construction. Here it describes target.Call.
			target.method = result.Method;
			return result;
		}
		else
		{
			// Both func and self go into the wrapper so CallWithSelf can reach the table later.
			// self is passed through even if it is null.
			DelegateFactory.System_Action_UnityEngine_Vector3_int_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_int_Event(func, self);
			Action<Vector3,int> result = new Action<Vector3,int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Delegates the type test for stack slot pos of state L to TypeChecker, using the closed
	/// generic Action&lt;Vector3,int&gt; as the expected type.
	/// </summary>
	bool Check_System_Action_UnityEngine_Vector3_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<Vector3,int>),L, pos);
	}

    /// <summary>
    /// Pushes the delegate unchanged. Any conversion to a Lua value happens inside ToLua.Push.
    /// </summary>
    void Push_System_Action_UnityEngine_Vector3_int(IntPtr L, Action<Vector3, int> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Same three-way choice for a callback taking a float array and a bool array. The arrays reach
	/// the wrapper as references, with no copy made here.
	/// </summary>
	public Action<float[],bool[]> System_Action_floats_bools(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback for a null Lua function. Both array parameters are ignored.
			Action<float[],bool[]> arg1 = delegate(float[] param0, bool[] param1) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_floats_bools_Event target = new DelegateFactory.System_Action_floats_bools_Event(func);
			Action<float[],bool[]> result = new Action<float[],bool[]>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag set, the self table is captured next to func, and the delegate points at
			// CallWithSelf.
			DelegateFactory.System_Action_floats_bools_Event target = new DelegateFactory.System_Action_floats_bools_Event(func, self);
			Action<float[],bool[]> result = new Action<float[],bool[]>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// The expected type is Action&lt;float[],bool[]&gt;, so the check depends on the exact array
	/// element types.
	/// </summary>
	bool Check_System_Action_floats_bools(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<float[],bool[]>),L, pos);
	}

    void Push_System_Action_floats_bools(IntPtr L, Action<float[], bool[]> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for UnityAction&lt;AssetBundle&gt;. The logic matches the other factories, and only
	/// the delegate and wrapper types change.
	/// </summary>
	public UnityAction<AssetBundle> UnityEngine_Events_UnityAction_UnityEngine_AssetBundle(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback. The AssetBundle argument is never touched.
			UnityAction<AssetBundle> arg1 = delegate(AssetBundle param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(func);
			UnityAction<AssetBundle> result = new UnityAction<AssetBundle>(target.Call);
			// Records the bound method of the newly built delegate on its wrapper. This must stay
			// after the delegate's constructor.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(func, self);
			UnityAction<AssetBundle> result = new UnityAction<AssetBundle>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the stack value against UnityAction&lt;AssetBundle&gt; specifically, not against the
	/// non-generic UnityAction.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_AssetBundle(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityAction<AssetBundle>),L, pos);
	}

    void Push_UnityEngine_Events_UnityAction_UnityEngine_AssetBundle(IntPtr L, UnityAction<AssetBundle> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for UnityAction&lt;UnityEngine.Object&gt;. The type is fully qualified so it cannot
	/// resolve to System.Object.
	/// </summary>
	public UnityAction<UnityEngine.Object> UnityEngine_Events_UnityAction_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback delegate. Any UnityEngine.Object passed in, including null, is ignored.
			UnityAction<UnityEngine.Object> arg1 = delegate(UnityEngine.Object param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event(func);
			UnityAction<UnityEngine.Object> result = new UnityAction<UnityEngine.Object>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event(func, self);
			UnityAction<UnityEngine.Object> result = new UnityAction<UnityEngine.Object>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Expects UnityAction&lt;UnityEngine.Object&gt;. A delegate typed for a derived class such as
	/// Sprite is a different type to this check.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_Object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityAction<UnityEngine.Object>),L, pos);
	}

    void Push_UnityEngine_Events_UnityAction_UnityEngine_Object(IntPtr L, UnityAction<UnityEngine.Object> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for the LScrollRect.InitItem delegate, whose single parameter is a GameObject, as
	/// the fallback signature shows.
	/// </summary>
	public UnityEngine.UI.LScrollRect.InitItem UnityEngine_UI_LScrollRect_InitItem(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Empty InitItem used when no Lua function is supplied. The GameObject argument is
			// ignored.
			UnityEngine.UI.LScrollRect.InitItem arg1 = delegate(GameObject param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_UI_LScrollRect_InitItem_Event target = new DelegateFactory.UnityEngine_UI_LScrollRect_InitItem_Event(func);
			UnityEngine.UI.LScrollRect.InitItem result = new UnityEngine.UI.LScrollRect.InitItem(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// The self-table path binds CallWithSelf on a wrapper created with both func and self.
			DelegateFactory.UnityEngine_UI_LScrollRect_InitItem_Event target = new DelegateFactory.UnityEngine_UI_LScrollRect_InitItem_Event(func, self);
			UnityEngine.UI.LScrollRect.InitItem result = new UnityEngine.UI.LScrollRect.InitItem(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_UI_LScrollRect_InitItem(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.LScrollRect.InitItem),L, pos);
	}

    void Push_UnityEngine_UI_LScrollRect_InitItem(IntPtr L, UnityEngine.UI.LScrollRect.InitItem o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for LScrollRect.UpdateItem, which takes an int and a GameObject in that order.
	/// </summary>
	public UnityEngine.UI.LScrollRect.UpdateItem UnityEngine_UI_LScrollRect_UpdateItem(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that ignores both the int and the GameObject.
			UnityEngine.UI.LScrollRect.UpdateItem arg1 = delegate(int param0, GameObject param1) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_UI_LScrollRect_UpdateItem_Event target = new DelegateFactory.UnityEngine_UI_LScrollRect_UpdateItem_Event(func);
			UnityEngine.UI.LScrollRect.UpdateItem result = new UnityEngine.UI.LScrollRect.UpdateItem(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Keeps self with func so the wrapper can call the Lua function with that table.
			DelegateFactory.UnityEngine_UI_LScrollRect_UpdateItem_Event target = new DelegateFactory.UnityEngine_UI_LScrollRect_UpdateItem_Event(func, self);
			UnityEngine.UI.LScrollRect.UpdateItem result = new UnityEngine.UI.LScrollRect.UpdateItem(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_UI_LScrollRect_UpdateItem(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.LScrollRect.UpdateItem),L, pos);
	}

    void Push_UnityEngine_UI_LScrollRect_UpdateItem(IntPtr L, UnityEngine.UI.LScrollRect.UpdateItem o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for LScrollRect.RemoveItem. Its parameters match UpdateItem (int, GameObject), but
	/// it remains a separate delegate type with its own wrapper.
	/// </summary>
	public UnityEngine.UI.LScrollRect.RemoveItem UnityEngine_UI_LScrollRect_RemoveItem(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback for RemoveItem. Both arguments are ignored.
			UnityEngine.UI.LScrollRect.RemoveItem arg1 = delegate(int param0, GameObject param1) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_UI_LScrollRect_RemoveItem_Event target = new DelegateFactory.UnityEngine_UI_LScrollRect_RemoveItem_Event(func);
			UnityEngine.UI.LScrollRect.RemoveItem result = new UnityEngine.UI.LScrollRect.RemoveItem(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_UI_LScrollRect_RemoveItem_Event target = new DelegateFactory.UnityEngine_UI_LScrollRect_RemoveItem_Event(func, self);
			UnityEngine.UI.LScrollRect.RemoveItem result = new UnityEngine.UI.LScrollRect.RemoveItem(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Because RemoveItem and UpdateItem are distinct delegate types, a value accepted by one check
	/// is not assumed to fit the other.
	/// </summary>
	bool Check_UnityEngine_UI_LScrollRect_RemoveItem(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.LScrollRect.RemoveItem),L, pos);
	}

    void Push_UnityEngine_UI_LScrollRect_RemoveItem(IntPtr L, UnityEngine.UI.LScrollRect.RemoveItem o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for Action&lt;string,string&gt;. Both strings go to the wrapper as given, and null
	/// strings are not filtered here.
	/// </summary>
	public Action<string,string> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op delegate for a null function.
			Action<string,string> arg1 = delegate(string param0, string param1) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_string_string_Event target = new DelegateFactory.System_Action_string_string_Event(func);
			Action<string,string> result = new Action<string,string>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_string_string_Event target = new DelegateFactory.System_Action_string_string_Event(func, self);
			Action<string,string> result = new Action<string,string>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for a two-string Action at stack position pos.
	/// </summary>
	bool Check_System_Action_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string,string>),L, pos);
	}

    void Push_System_Action_string_string(IntPtr L, Action<string, string> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for EnhancelScrollView.CenterClick, a delegate taking one GameObject.
	/// </summary>
	public EnhancelScrollView.CenterClick EnhancelScrollView_CenterClick(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that ignores the GameObject.
			EnhancelScrollView.CenterClick arg1 = delegate(GameObject param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.EnhancelScrollView_CenterClick_Event target = new DelegateFactory.EnhancelScrollView_CenterClick_Event(func);
			EnhancelScrollView.CenterClick result = new EnhancelScrollView.CenterClick(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Flag set: the wrapper stores func and self, and the delegate targets CallWithSelf.
			DelegateFactory.EnhancelScrollView_CenterClick_Event target = new DelegateFactory.EnhancelScrollView_CenterClick_Event(func, self);
			EnhancelScrollView.CenterClick result = new EnhancelScrollView.CenterClick(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_EnhancelScrollView_CenterClick(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(EnhancelScrollView.CenterClick),L, pos);
	}

    void Push_EnhancelScrollView_CenterClick(IntPtr L, EnhancelScrollView.CenterClick o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for Action&lt;bool,int&gt;. The order of the arguments is fixed by the delegate
	/// type: the bool first, then the int.
	/// </summary>
	public Action<bool,int> System_Action_bool_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Empty fallback that ignores both values.
			Action<bool,int> arg1 = delegate(bool param0, int param1) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_bool_int_Event target = new DelegateFactory.System_Action_bool_int_Event(func);
			Action<bool,int> result = new Action<bool,int>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Captures self so the Lua side receives its table on each call.
			DelegateFactory.System_Action_bool_int_Event target = new DelegateFactory.System_Action_bool_int_Event(func, self);
			Action<bool,int> result = new Action<bool,int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_bool_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<bool,int>),L, pos);
	}

    void Push_System_Action_bool_int(IntPtr L, Action<bool, int> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for UnityAction&lt;byte[]&gt;. The byte array is handed over by reference.
	/// </summary>
	public UnityAction<byte[]> UnityEngine_Events_UnityAction_bytes(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that ignores the byte array, including when it is null or empty.
			UnityAction<byte[]> arg1 = delegate(byte[] param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_bytes_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_bytes_Event(func);
			UnityAction<byte[]> result = new UnityAction<byte[]>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_bytes_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_bytes_Event(func, self);
			UnityAction<byte[]> result = new UnityAction<byte[]>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Expects UnityAction&lt;byte[]&gt;, so an Action&lt;byte[]&gt; is a different type to this
	/// test.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_bytes(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityAction<byte[]>),L, pos);
	}

    void Push_UnityEngine_Events_UnityAction_bytes(IntPtr L, UnityAction<byte[]> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for Action&lt;System.Version&gt;. The type is fully qualified so the parameter is
	/// the System.Version class.
	/// </summary>
	public Action<System.Version> System_Action_System_Version(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback for a null function.
			Action<System.Version> arg1 = delegate(System.Version param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_System_Version_Event target = new DelegateFactory.System_Action_System_Version_Event(func);
			Action<System.Version> result = new Action<System.Version>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_System_Version_Event target = new DelegateFactory.System_Action_System_Version_Event(func, self);
			Action<System.Version> result = new Action<System.Version>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks against Action&lt;System.Version&gt; at position pos.
	/// </summary>
	bool Check_System_Action_System_Version(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<System.Version>),L, pos);
	}

    void Push_System_Action_System_Version(IntPtr L, Action<System.Version> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for WebCam.TakeCallback, which takes a single bool.
	/// </summary>
	public WebCam.TakeCallback WebCam_TakeCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that ignores the bool result.
			WebCam.TakeCallback arg1 = delegate(bool param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.WebCam_TakeCallback_Event target = new DelegateFactory.WebCam_TakeCallback_Event(func);
			WebCam.TakeCallback result = new WebCam.TakeCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag true, func and self both go into the wrapper.
			DelegateFactory.WebCam_TakeCallback_Event target = new DelegateFactory.WebCam_TakeCallback_Event(func, self);
			WebCam.TakeCallback result = new WebCam.TakeCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_WebCam_TakeCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(WebCam.TakeCallback),L, pos);
	}

    void Push_WebCam_TakeCallback(IntPtr L, WebCam.TakeCallback o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for UnityAction&lt;Sprite&gt;.
	/// </summary>
	public UnityAction<Sprite> UnityEngine_Events_UnityAction_UnityEngine_Sprite(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Empty delegate used when func is null. The Sprite is ignored.
			UnityAction<Sprite> arg1 = delegate(Sprite param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(func);
			UnityAction<Sprite> result = new UnityAction<Sprite>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(func, self);
			UnityAction<Sprite> result = new UnityAction<Sprite>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_UnityEngine_Sprite(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityAction<Sprite>),L, pos);
	}

    void Push_UnityEngine_Events_UnityAction_UnityEngine_Sprite(IntPtr L, UnityAction<Sprite> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for UnityAction&lt;SocketError&gt;. The enum value is passed through unchanged to
	/// the wrapper.
	/// </summary>
	public UnityAction<System.Net.Sockets.SocketError> UnityEngine_Events_UnityAction_System_Net_Sockets_SocketError(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that drops the SocketError value.
			UnityAction<System.Net.Sockets.SocketError> arg1 = delegate(System.Net.Sockets.SocketError param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_System_Net_Sockets_SocketError_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_System_Net_Sockets_SocketError_Event(func);
			UnityAction<System.Net.Sockets.SocketError> result = new UnityAction<System.Net.Sockets.SocketError>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_System_Net_Sockets_SocketError_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_System_Net_Sockets_SocketError_Event(func, self);
			UnityAction<System.Net.Sockets.SocketError> result = new UnityAction<System.Net.Sockets.SocketError>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test with the fully qualified System.Net.Sockets.SocketError argument.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_System_Net_Sockets_SocketError(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityAction<System.Net.Sockets.SocketError>),L, pos);
	}

    void Push_UnityEngine_Events_UnityAction_System_Net_Sockets_SocketError(IntPtr L, UnityAction<System.Net.Sockets.SocketError> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for UnityAction&lt;Packet&gt;. The Packet object is handed to the wrapper as the
	/// caller passes it.
	/// </summary>
	public UnityAction<Packet> UnityEngine_Events_UnityAction_Packet(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that ignores the Packet.
			UnityAction<Packet> arg1 = delegate(Packet param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_Packet_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Packet_Event(func);
			UnityAction<Packet> result = new UnityAction<Packet>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_Packet_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Packet_Event(func, self);
			UnityAction<Packet> result = new UnityAction<Packet>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the stack slot against UnityAction&lt;Packet&gt;.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_Packet(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityAction<Packet>),L, pos);
	}

    void Push_UnityEngine_Events_UnityAction_Packet(IntPtr L, UnityAction<Packet> o)
    {
        ToLua.Push(L, o);
    }

	/// <summary>
	/// Factory for CriAtomExSequencer.EventCbFunc, which takes one string.
	/// </summary>
	public CriAtomExSequencer.EventCbFunc CriAtomExSequencer_EventCbFunc(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that ignores the string.
			CriAtomExSequencer.EventCbFunc arg1 = delegate(string param0) 
			{
			};
			return arg1;
		}
		else if (!flag)
		{
			DelegateFactory.CriAtomExSequencer_EventCbFunc_Event target = new DelegateFactory.CriAtomExSequencer_EventCbFunc_Event(func);
			CriAtomExSequencer.EventCbFunc result = new CriAtomExSequencer.EventCbFunc(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Stores self with func so CallWithSelf can use it.
			DelegateFactory.CriAtomExSequencer_EventCbFunc_Event target = new DelegateFactory.CriAtomExSequencer_EventCbFunc_Event(func, self);
			CriAtomExSequencer.EventCbFunc result = new CriAtomExSequencer.EventCbFunc(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	bool Check_CriAtomExSequencer_EventCbFunc(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(CriAtomExSequencer.EventCbFunc),L, pos);
	}

    void Push_CriAtomExSequencer_EventCbFunc(IntPtr L, CriAtomExSequencer.EventCbFunc o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for CriAtomExBeatSync.CbFunc. Unlike the factories above, a null func returns a
    /// shared delegate stored in the field bxp instead of a fresh anonymous method.
    /// </summary>
    public CriAtomExBeatSync.CbFunc CriAtomExBeatSync_CbFunc(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Lazy creation: bxp is built on the first null-func call and reused afterwards, so
			// repeated calls return the same delegate instance.
			if (bxp == null)
			{
				// Wraps the method cao. Its signature must match CriAtomExBeatSync.CbFunc for this
				// construction to compile.
				bxp = new CriAtomExBeatSync.CbFunc(cao);
			}

			CriAtomExBeatSync.CbFunc arg1 = bxp;
			return arg1;
		}
		else if (!flag)
		{
			// A non-null func always gets a new wrapper and delegate. The cache only covers the
			// null case.
			DelegateFactory.CriAtomExBeatSync_CbFunc_Event target = new DelegateFactory.CriAtomExBeatSync_CbFunc_Event(func);
			CriAtomExBeatSync.CbFunc result = new CriAtomExBeatSync.CbFunc(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.CriAtomExBeatSync_CbFunc_Event target = new DelegateFactory.CriAtomExBeatSync_CbFunc_Event(func, self);
			CriAtomExBeatSync.CbFunc result = new CriAtomExBeatSync.CbFunc(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the stack value against CriAtomExBeatSync.CbFunc.
	/// </summary>
	bool Check_CriAtomExBeatSync_CbFunc(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(CriAtomExBeatSync.CbFunc),L, pos);
	}

    void Push_CriAtomExBeatSync_CbFunc(IntPtr L, CriAtomExBeatSync.CbFunc o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for CriMana.Player.CuePointCallback. Like the beat-sync factory, it caches its
    /// null-func result, here in the field bxq.
    /// </summary>
    public CriMana.Player.CuePointCallback CriMana_Player_CuePointCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Created once from cap on first use, then returned as-is on later calls with a null
			// func.
			if (bxq == null)
			{
				bxq = new CriMana.Player.CuePointCallback(cap);
			}

			CriMana.Player.CuePointCallback arg1 = bxq;
			return arg1;
		}
		else if (!flag)
		{
			// A non-null func without flag binds Call on a new wrapper each time.
			DelegateFactory.CriMana_Player_CuePointCallback_Event target = new DelegateFactory.CriMana_Player_CuePointCallback_Event(func);
			CriMana.Player.CuePointCallback result = new CriMana.Player.CuePointCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag true, func and self both go to the wrapper, and the delegate targets
			// CallWithSelf.
			DelegateFactory.CriMana_Player_CuePointCallback_Event target = new DelegateFactory.CriMana_Player_CuePointCallback_Event(func, self);
			CriMana.Player.CuePointCallback result = new CriMana.Player.CuePointCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test against CriMana.Player.CuePointCallback.
	/// </summary>
	bool Check_CriMana_Player_CuePointCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(CriMana.Player.CuePointCallback),L, pos);
	}

    /// <summary>
    /// Pushes the cue-point delegate through ToLua.Push without any extra handling.
    /// </summary>
    void Push_CriMana_Player_CuePointCallback(IntPtr L, CriMana.Player.CuePointCallback o)
    {
        ToLua.Push(L, o);
    }
}
