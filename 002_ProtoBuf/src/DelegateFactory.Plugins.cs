public partial class DelegateFactory
{
	/// <summary>
	/// Turns a Lua function into a C# delegate of this type by wrapping it in a new _Event object
	/// and binding one of that object's instance methods. Every factory method below makes the same
	/// three-way choice. With func null the result is a no-op. With flag false the wrapper holds
	/// only func and binds Call. With flag true it also holds self and binds CallWithSelf.
	/// </summary>
	public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// A null func still yields a usable delegate. The empty anonymous method takes the same
		// MeshGeneratorBuffers argument and discards it, so C# code that invokes the result
		// without a null check runs nothing instead of throwing.
		if (func == null)
		{
			Spine.Unity.MeshGeneratorDelegate dele = delegate (Spine.Unity.MeshGeneratorBuffers param0){};
			return dele;
		}
		// flag alone picks the binding; self is not examined. With flag false any self table that
		// was passed is ignored, and with flag true self is handed to the wrapper as given.
		if (!flag)
		{
			// Only func is stored here. The method-group conversion on the next line creates a
			// delegate whose target is this wrapper instance, so each invocation of result runs
			// Call on it.
			Spine_Unity_MeshGeneratorDelegate_Event target=new Spine_Unity_MeshGeneratorDelegate_Event(func);
			Spine.Unity.MeshGeneratorDelegate result=target.Call;
			// result.Method is the MethodInfo of the bound wrapper method: Call here, CallWithSelf
			// in the other branch. It is written back onto the same object the delegate points at,
			// so wrapper and delegate stay paired.
			target.method=result.Method;
			return result;
		}
		else
		{
			// Same as the branch above, except that the wrapper also keeps the self table and the
			// delegate is bound to CallWithSelf.
			Spine_Unity_MeshGeneratorDelegate_Event target=new Spine_Unity_MeshGeneratorDelegate_Event(func,self);
			Spine.Unity.MeshGeneratorDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos on state L can be taken as this delegate
	/// type. It passes the exact closed Type object to TypeChecker.CheckDelegateType and converts
	/// nothing.
	/// </summary>
	private bool Check_Spine_Unity_MeshGeneratorDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
	}

	/// <summary>
	/// Puts an existing delegate of this type onto the Lua stack of L through the general
	/// ToLua.Push overload. Unlike the factory above, no wrapper object is created here.
	/// </summary>
	private void Push_Spine_Unity_MeshGeneratorDelegate(System.IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Same factory shape for the renderer's instruction delegate. A null func gives an empty
	/// handler that takes a SkeletonRendererInstruction. flag false binds Call on a wrapper holding
	/// func, and flag true binds CallWithSelf on a wrapper holding func and self.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Example: with func null and flag true, self is never looked at, the empty delegate is
		// returned, and no wrapper object is allocated.
		if (func == null)
		{
			Spine.Unity.SkeletonRenderer.InstructionDelegate dele = delegate (Spine.Unity.SkeletonRendererInstruction param0){};
			return dele;
		}
		if (!flag)
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target=new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.InstructionDelegate result=target.Call;
			// The bound MethodInfo is recorded only after the delegate exists, because
			// result.Method is available only once the method group has been converted on the
			// previous line.
			target.method=result.Method;
			return result;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target=new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func,self);
			Spine.Unity.SkeletonRenderer.InstructionDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for the instruction delegate at index pos. The checker is given the nested
	/// delegate type through its full name, SkeletonRenderer.InstructionDelegate.
	/// </summary>
	private bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	/// <summary>
	/// Pushes the given instruction delegate onto the stack of L unchanged.
	/// </summary>
	private void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(System.IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the media-save callback, whose single argument is a string. The null path, the
	/// flag-false path and the flag-true path work as in the first factory.
	/// </summary>
	public NativeGallery.MediaSaveCallback NativeGallery_MediaSaveCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The empty handler accepts any string, null included, and does nothing with it.
			NativeGallery.MediaSaveCallback dele = delegate (string param0){};
			return dele;
		}
		if (!flag)
		{
			NativeGallery_MediaSaveCallback_Event target=new NativeGallery_MediaSaveCallback_Event(func);
			NativeGallery.MediaSaveCallback result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			// With flag true, self travels with func into the wrapper, and the delegate is bound
			// to CallWithSelf, the member that has access to self.
			NativeGallery_MediaSaveCallback_Event target=new NativeGallery_MediaSaveCallback_Event(func,self);
			NativeGallery.MediaSaveCallback result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the media-save callback type only.
	/// </summary>
	private bool Check_NativeGallery_MediaSaveCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(NativeGallery.MediaSaveCallback), L, pos);
	}

	/// <summary>
	/// Pushes a media-save callback onto the stack as-is.
	/// </summary>
	private void Push_NativeGallery_MediaSaveCallback(System.IntPtr L, NativeGallery.MediaSaveCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the single-pick callback. Its signature, one string, matches the save callback,
	/// but it is a distinct delegate type. Distinct delegate types do not convert to one another,
	/// so it has its own wrapper class and its own Check_ and Push_ pair.
	/// </summary>
	public NativeGallery.MediaPickCallback NativeGallery_MediaPickCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback must be declared as MediaPickCallback itself. A delegate of the save
			// type with the same signature would not be accepted as the return value.
			NativeGallery.MediaPickCallback dele = delegate (string param0){};
			return dele;
		}
		if (!flag)
		{
			NativeGallery_MediaPickCallback_Event target=new NativeGallery_MediaPickCallback_Event(func);
			NativeGallery.MediaPickCallback result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			NativeGallery_MediaPickCallback_Event target=new NativeGallery_MediaPickCallback_Event(func,self);
			NativeGallery.MediaPickCallback result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the single-pick callback type.
	/// </summary>
	private bool Check_NativeGallery_MediaPickCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(NativeGallery.MediaPickCallback), L, pos);
	}

	/// <summary>
	/// Pushes a single-pick callback unchanged.
	/// </summary>
	private void Push_NativeGallery_MediaPickCallback(System.IntPtr L, NativeGallery.MediaPickCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the multiple-pick callback, which takes a string array rather than one string.
	/// Otherwise the routing is identical.
	/// </summary>
	public NativeGallery.MediaPickMultipleCallback NativeGallery_MediaPickMultipleCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op accepts any array, empty or null, and ignores it.
			NativeGallery.MediaPickMultipleCallback dele = delegate (string[] param0){};
			return dele;
		}
		if (!flag)
		{
			NativeGallery_MediaPickMultipleCallback_Event target=new NativeGallery_MediaPickMultipleCallback_Event(func);
			NativeGallery.MediaPickMultipleCallback result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			NativeGallery_MediaPickMultipleCallback_Event target=new NativeGallery_MediaPickMultipleCallback_Event(func,self);
			NativeGallery.MediaPickMultipleCallback result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the multiple-pick callback type.
	/// </summary>
	private bool Check_NativeGallery_MediaPickMultipleCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(NativeGallery.MediaPickMultipleCallback), L, pos);
	}

	/// <summary>
	/// Pushes a multiple-pick callback unchanged.
	/// </summary>
	private void Push_NativeGallery_MediaPickMultipleCallback(System.IntPtr L, NativeGallery.MediaPickMultipleCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Parameterless callback factory. The empty fallback takes no arguments. The wrapper's Call
	/// and CallWithSelf must also have a void, no-argument signature for the method-group
	/// conversions below to compile.
	/// </summary>
	public Everyplay.WasClosedDelegate Everyplay_WasClosedDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			Everyplay.WasClosedDelegate dele = delegate (){};
			return dele;
		}
		if (!flag)
		{
			Everyplay_WasClosedDelegate_Event target=new Everyplay_WasClosedDelegate_Event(func);
			Everyplay.WasClosedDelegate result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Everyplay_WasClosedDelegate_Event target=new Everyplay_WasClosedDelegate_Event(func,self);
			Everyplay.WasClosedDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the closed-callback type.
	/// </summary>
	private bool Check_Everyplay_WasClosedDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Everyplay.WasClosedDelegate), L, pos);
	}

	/// <summary>
	/// Pushes a closed-callback delegate unchanged.
	/// </summary>
	private void Push_Everyplay_WasClosedDelegate(System.IntPtr L, Everyplay.WasClosedDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for a callback that receives one bool. With func null, both true and false arguments
	/// are swallowed by the empty body.
	/// </summary>
	public Everyplay.ReadyForRecordingDelegate Everyplay_ReadyForRecordingDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			Everyplay.ReadyForRecordingDelegate dele = delegate (bool param0){};
			return dele;
		}
		if (!flag)
		{
			Everyplay_ReadyForRecordingDelegate_Event target=new Everyplay_ReadyForRecordingDelegate_Event(func);
			Everyplay.ReadyForRecordingDelegate result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Everyplay_ReadyForRecordingDelegate_Event target=new Everyplay_ReadyForRecordingDelegate_Event(func,self);
			// The self-carrying wrapper is still bound to a delegate that takes only the bool.
			// self reaches CallWithSelf through the wrapper instance, not through a delegate
			// parameter.
			Everyplay.ReadyForRecordingDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the ready-for-recording type.
	/// </summary>
	private bool Check_Everyplay_ReadyForRecordingDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Everyplay.ReadyForRecordingDelegate), L, pos);
	}

	/// <summary>
	/// Pushes a ready-for-recording delegate unchanged.
	/// </summary>
	private void Push_Everyplay_ReadyForRecordingDelegate(System.IntPtr L, Everyplay.ReadyForRecordingDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Another parameterless callback. It takes the same three paths as the closed-callback factory
	/// above.
	/// </summary>
	public Everyplay.RecordingStartedDelegate Everyplay_RecordingStartedDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			Everyplay.RecordingStartedDelegate dele = delegate (){};
			return dele;
		}
		if (!flag)
		{
			Everyplay_RecordingStartedDelegate_Event target=new Everyplay_RecordingStartedDelegate_Event(func);
			Everyplay.RecordingStartedDelegate result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Everyplay_RecordingStartedDelegate_Event target=new Everyplay_RecordingStartedDelegate_Event(func,self);
			Everyplay.RecordingStartedDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the recording-started type.
	/// </summary>
	private bool Check_Everyplay_RecordingStartedDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Everyplay.RecordingStartedDelegate), L, pos);
	}

	/// <summary>
	/// Pushes a recording-started delegate unchanged.
	/// </summary>
	private void Push_Everyplay_RecordingStartedDelegate(System.IntPtr L, Everyplay.RecordingStartedDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Parameterless stop callback, handled the same way as the start callback. Each is a separate
	/// delegate type, so neither factory can serve the other.
	/// </summary>
	public Everyplay.RecordingStoppedDelegate Everyplay_RecordingStoppedDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			Everyplay.RecordingStoppedDelegate dele = delegate (){};
			return dele;
		}
		if (!flag)
		{
			Everyplay_RecordingStoppedDelegate_Event target=new Everyplay_RecordingStoppedDelegate_Event(func);
			Everyplay.RecordingStoppedDelegate result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Everyplay_RecordingStoppedDelegate_Event target=new Everyplay_RecordingStoppedDelegate_Event(func,self);
			Everyplay.RecordingStoppedDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the recording-stopped type.
	/// </summary>
	private bool Check_Everyplay_RecordingStoppedDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Everyplay.RecordingStoppedDelegate), L, pos);
	}

	/// <summary>
	/// Pushes a recording-stopped delegate unchanged.
	/// </summary>
	private void Push_Everyplay_RecordingStoppedDelegate(System.IntPtr L, Everyplay.RecordingStoppedDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the file-ready callback, which takes one string argument.
	/// </summary>
	public Everyplay.FileReadyDelegate Everyplay_FileReadyDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			Everyplay.FileReadyDelegate dele = delegate (string param0){};
			return dele;
		}
		if (!flag)
		{
			Everyplay_FileReadyDelegate_Event target=new Everyplay_FileReadyDelegate_Event(func);
			Everyplay.FileReadyDelegate result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Everyplay_FileReadyDelegate_Event target=new Everyplay_FileReadyDelegate_Event(func,self);
			Everyplay.FileReadyDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the file-ready type.
	/// </summary>
	private bool Check_Everyplay_FileReadyDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Everyplay.FileReadyDelegate), L, pos);
	}

	/// <summary>
	/// Pushes a file-ready delegate unchanged.
	/// </summary>
	private void Push_Everyplay_FileReadyDelegate(System.IntPtr L, Everyplay.FileReadyDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Two-argument callback taking a Texture2D and a bool. The empty fallback declares both
	/// parameters so that its signature matches the delegate exactly. The wrapper methods bound
	/// below must match it as well.
	/// </summary>
	public Everyplay.ThumbnailTextureReadyDelegate Everyplay_ThumbnailTextureReadyDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The texture and bool arguments are both dropped, so a null texture passed to this
			// fallback is never touched.
			Everyplay.ThumbnailTextureReadyDelegate dele = delegate (UnityEngine.Texture2D param0,bool param1){};
			return dele;
		}
		if (!flag)
		{
			Everyplay_ThumbnailTextureReadyDelegate_Event target=new Everyplay_ThumbnailTextureReadyDelegate_Event(func);
			Everyplay.ThumbnailTextureReadyDelegate result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Everyplay_ThumbnailTextureReadyDelegate_Event target=new Everyplay_ThumbnailTextureReadyDelegate_Event(func,self);
			Everyplay.ThumbnailTextureReadyDelegate result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the thumbnail-ready type.
	/// </summary>
	private bool Check_Everyplay_ThumbnailTextureReadyDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Everyplay.ThumbnailTextureReadyDelegate), L, pos);
	}

	/// <summary>
	/// Pushes a thumbnail-ready delegate unchanged.
	/// </summary>
	private void Push_Everyplay_ThumbnailTextureReadyDelegate(System.IntPtr L, Everyplay.ThumbnailTextureReadyDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the FFmpegCallback delegate, which takes one string. It follows the same null
	/// and flag routing.
	/// </summary>
	public FFmpeg.FFmpegCallback FFmpeg_FFmpegCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			FFmpeg.FFmpegCallback dele = delegate (string param0){};
			return dele;
		}
		if (!flag)
		{
			FFmpeg_FFmpegCallback_Event target=new FFmpeg_FFmpegCallback_Event(func);
			FFmpeg.FFmpegCallback result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			FFmpeg_FFmpegCallback_Event target=new FFmpeg_FFmpegCallback_Event(func,self);
			FFmpeg.FFmpegCallback result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the FFmpegCallback type.
	/// </summary>
	private bool Check_FFmpeg_FFmpegCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(FFmpeg.FFmpegCallback), L, pos);
	}

	/// <summary>
	/// Pushes an FFmpegCallback delegate unchanged.
	/// </summary>
	private void Push_FFmpeg_FFmpegCallback(System.IntPtr L, FFmpeg.FFmpegCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for a generic UnityAction closed over DebugMgr.ProtoInfo. The wrapper class name is
	/// built from the type arguments, so UnityAction&lt;DebugMgr.ProtoInfo&gt; maps to
	/// UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo_Event.
	/// </summary>
	public UnityEngine.Events.UnityAction<DebugMgr.ProtoInfo> UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The empty handler ignores whatever ProtoInfo it is given.
			UnityEngine.Events.UnityAction<DebugMgr.ProtoInfo> dele = delegate (DebugMgr.ProtoInfo param0){};
			return dele;
		}
		if (!flag)
		{
			UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo_Event target=new UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo_Event(func);
			UnityEngine.Events.UnityAction<DebugMgr.ProtoInfo> result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo_Event target=new UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo_Event(func,self);
			UnityEngine.Events.UnityAction<DebugMgr.ProtoInfo> result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// The checker is given the closed generic type, with ProtoInfo filled in, not the open
	/// UnityAction definition.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<DebugMgr.ProtoInfo>), L, pos);
	}

	/// <summary>
	/// Pushes a UnityAction&lt;DebugMgr.ProtoInfo&gt; unchanged.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_DebugMgr_ProtoInfo(System.IntPtr L, UnityEngine.Events.UnityAction<DebugMgr.ProtoInfo> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;UnityEngine.Object&gt;. The parameter type is UnityEngine.Object, not
	/// System.Object, and this type name also appears in the wrapper class name.
	/// </summary>
	public System.Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.Object> dele = delegate (UnityEngine.Object param0){};
			return dele;
		}
		if (!flag)
		{
			System_Action_UnityEngine_Object_Event target=new System_Action_UnityEngine_Object_Event(func);
			System.Action<UnityEngine.Object> result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Object_Event target=new System_Action_UnityEngine_Object_Event(func,self);
			System.Action<UnityEngine.Object> result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against Action&lt;UnityEngine.Object&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_Object(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;UnityEngine.Object&gt; unchanged.
	/// </summary>
	private void Push_System_Action_UnityEngine_Object(System.IntPtr L, System.Action<UnityEngine.Object> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;string&gt;. It has the same shape as several of the named string
	/// callbacks above, but as a separate delegate type it needs its own wrapper class.
	/// </summary>
	public System.Action<string> System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<string> dele = delegate (string param0){};
			return dele;
		}
		if (!flag)
		{
			System_Action_string_Event target=new System_Action_string_Event(func);
			System.Action<string> result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_string_Event target=new System_Action_string_Event(func,self);
			System.Action<string> result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against Action&lt;string&gt;.
	/// </summary>
	private bool Check_System_Action_string(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;string&gt; unchanged.
	/// </summary>
	private void Push_System_Action_string(System.IntPtr L, System.Action<string> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for a two-argument Action taking a GameObject and axis event data. Both the wrapper
	/// and the empty fallback carry the two parameters in that order.
	/// </summary>
	public System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.AxisEventData> System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_AxisEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.AxisEventData> dele = delegate (UnityEngine.GameObject param0,UnityEngine.EventSystems.AxisEventData param1){};
			return dele;
		}
		if (!flag)
		{
			System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_AxisEventData_Event target=new System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_AxisEventData_Event(func);
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.AxisEventData> result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_AxisEventData_Event target=new System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_AxisEventData_Event(func,self);
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.AxisEventData> result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the GameObject-plus-AxisEventData Action type.
	/// </summary>
	private bool Check_System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_AxisEventData(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.AxisEventData>), L, pos);
	}

	/// <summary>
	/// Pushes that Action unchanged.
	/// </summary>
	private void Push_System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_AxisEventData(System.IntPtr L, System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.AxisEventData> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the GameObject-plus-PointerEventData Action, routed exactly like the axis
	/// variant above.
	/// </summary>
	public System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> dele = delegate (UnityEngine.GameObject param0,UnityEngine.EventSystems.PointerEventData param1){};
			return dele;
		}
		if (!flag)
		{
			System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event target=new System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event(func);
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event target=new System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event(func,self);
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the pointer Action type.
	/// </summary>
	private bool Check_System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>), L, pos);
	}

	/// <summary>
	/// Pushes the pointer Action unchanged.
	/// </summary>
	private void Push_System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the GameObject-plus-BaseEventData Action. It is its own closed generic type,
	/// separate from the axis and pointer variants, so it gets its own wrapper class, checker and
	/// pusher.
	/// </summary>
	public System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData> System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_BaseEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData> dele = delegate (UnityEngine.GameObject param0,UnityEngine.EventSystems.BaseEventData param1){};
			return dele;
		}
		if (!flag)
		{
			System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_BaseEventData_Event target=new System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_BaseEventData_Event(func);
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData> result=target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_BaseEventData_Event target=new System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_BaseEventData_Event(func,self);
			System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData> result=target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at index pos against the BaseEventData Action type.
	/// </summary>
	private bool Check_System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_BaseEventData(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData>), L, pos);
	}

	/// <summary>
	/// Pushes the BaseEventData Action unchanged.
	/// </summary>
	private void Push_System_Action_UnityEngine_GameObject_UnityEngine_EventSystems_BaseEventData(System.IntPtr L, System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
}
