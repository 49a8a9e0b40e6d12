/*
 * Holds one private static field for each of many delegate types, from the System and UnityEngine
 * namespaces through UI, audio, skeleton-rendering, media and socket types, and exposes Init as
 * its public entry. The fields start null, and because they are private to DelegateFactory, only
 * members of this class can set them. Init does no work of its own beyond calling Register.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

public partial class DelegateFactory
{
    /// <summary>
    /// Plain system delegates come first. Each generic instantiation, such as Action&lt;int&gt; and
    /// Action&lt;int, string&gt;, is a distinct type, so each signature gets its own field.
    /// </summary>
    static System.Action action;
    static UnityEngine.Events.UnityAction unityAction;
    static System.Predicate<int> predicateInt;
    static System.Action<int> actionInt;
    static System.Action<int, string> actionIntString;
    static System.Comparison<int> comparisonInt;
    static System.Func<int, int> funcIntInt;
    /// <summary>
    /// Callback types nested in classes such as Camera, Application, AudioClip and Canvas are
    /// separate delegate types even where their signatures match another delegate's, so each is
    /// listed on its own.
    /// </summary>
    static UnityEngine.Camera.CameraCallback cameraCallback;
    static UnityEngine.Application.LowMemoryCallback lowMemoryCallback;
    static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;
    static UnityEngine.Application.LogCallback logCallback;
    static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback;
    static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback;
    static UnityEngine.Canvas.WillRenderCanvases willRenderCanvases;
    static UnityEngine.RectTransform.ReapplyDrivenProperties reapplyDrivenProperties;
    static UnityEngine.Font.FontTextureRebuildCallback fontTextureRebuildCallback;
    static System.Action<UnityEngine.Font> actionFont;
    static UnityEngine.UI.InputField.OnValidateInput onValidateInput;
    /// <summary>
    /// There is one UnityAction&lt;T&gt; field per argument type. These are distinct from the
    /// Action&lt;T&gt; fields with the same argument, so unityActionInt and actionInt are different
    /// types.
    /// </summary>
    static UnityEngine.Events.UnityAction<string> unityActionString;
    static UnityEngine.Events.UnityAction<float> unityActionFloat;
    static UnityEngine.Events.UnityAction<UnityEngine.Vector2> unityActionVector2;
    static UnityEngine.Events.UnityAction<bool> unityActionBool;
    static UnityEngine.Events.UnityAction<int> unityActionInt;
    static UnityEngine.Events.UnityAction<UnityEngine.GameObject> unityActionGameObject;
    static System.Action<object> actionObject;
    static System.Action<float> actionFloat;
    static System.Action<float, float> actionFloatFloat;
    static System.Action<UnityEngine.Color> actionColor;
    static System.Action<UnityEngine.Color, object> actionColorObject;
    static System.Action<UnityEngine.Vector2> actionVector2;
    static System.Action<UnityEngine.Vector3> actionVector3;
    static System.Action<float, object> actionFloatObject;
    /// <summary>
    /// These hold LTEvent actions and the two delegate types nested in LTDescr, with each type used
    /// exactly as named.
    /// </summary>
    static System.Action<LTEvent> actionLTEvent;
    static LTDescr.EaseTypeDelegate easeTypeDelegate;
    static LTDescr.ActionMethodDelegate actionMethodDelegate;
    static System.Action<UnityEngine.Vector3, object> actionVector3Object;
    /// <summary>
    /// These are delegate types under Spine.Unity, some nested in SkeletonRenderer, and each has
    /// its own field.
    /// </summary>
    static Spine.Unity.UpdateBonesDelegate updateBonesDelegate;
    static Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate skeletonRendererDelegate;
    static Spine.Unity.MeshGeneratorDelegate meshGeneratorDelegate;
    static Spine.Unity.SkeletonRenderer.InstructionDelegate instructionDelegate;
    static NativeGallery.MediaSaveCallback mediaSaveCallback;
    static NativeGallery.MediaPickCallback mediaPickCallback;
    static NativeGallery.MediaPickMultipleCallback mediaPickMultipleCallback;
    static Everyplay.WasClosedDelegate wasClosedDelegate;
    static Everyplay.ReadyForRecordingDelegate readyForRecordingDelegate;
    static Everyplay.RecordingStartedDelegate recordingStartedDelegate;
    static Everyplay.RecordingStoppedDelegate recordingStoppedDelegate;
    static Everyplay.FileReadyDelegate fileReadyDelegate;
    static Everyplay.ThumbnailTextureReadyDelegate thumbnailTextureReadyDelegate;
    static FFmpeg.FFmpegCallback ffmpegCallback;
    /// <summary>
    /// Each type argument yields a separate constructed type, so
    /// UnityAction&lt;DebugMgr.ProtoInfo&gt; does not share a field with any other
    /// UnityAction&lt;T&gt;.
    /// </summary>
    static UnityEngine.Events.UnityAction<DebugMgr.ProtoInfo> unityActionProtoInfo;
    static System.Action<UnityEngine.Object> actionUnityObject;
    static System.Action<string> actionString;
    /// <summary>
    /// These three fields differ only in the event data class. Each Action&lt;GameObject, T&gt;
    /// with a different T is its own type, even though the data classes are related.
    /// </summary>
    static System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.AxisEventData> actionGameObjectAxisEventData;
    static System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> actionGameObjectPointerEventData;
    static System.Action<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData> actionGameObjectBaseEventData;
    static System.Action<UnityEngine.Vector3, int> actionVector3Int;
    /// <summary>
    /// Array parameters make Action&lt;float[], bool[]&gt; a type of its own, and the field holds
    /// only a delegate reference, not any arrays.
    /// </summary>
    static System.Action<float[], bool[]> actionFloatArrayBoolArray;
    static UnityEngine.Events.UnityAction<UnityEngine.AssetBundle> unityActionAssetBundle;
    static UnityEngine.Events.UnityAction<UnityEngine.Object> unityActionUnityObject;
    static UnityEngine.UI.LScrollRect.InitItem initItem;
    static UnityEngine.UI.LScrollRect.UpdateItem updateItem;
    static UnityEngine.UI.LScrollRect.RemoveItem removeItem;
    static System.Action<string, string> actionStringString;
    static EnhancelScrollView.CenterClick centerClick;
    static System.Action<bool, int> actionBoolInt;
    static UnityEngine.Events.UnityAction<byte[]> unityActionByteArray;
    static System.Action<System.Version> actionVersion;
    static WebCam.TakeCallback takeCallback;
    static UnityEngine.Events.UnityAction<UnityEngine.Sprite> unityActionSprite;
    static UnityEngine.Events.UnityAction<System.Net.Sockets.SocketError> unityActionSocketError;
    static UnityEngine.Events.UnityAction<Packet> unityActionPacket;
    /// <summary>
    /// The list closes with callback types from the CriAtomEx and CriMana classes, and like every
    /// field here, each starts as null.
    /// </summary>
    static CriAtomExSequencer.EventCbFunc sequencerEventCallback;
    static CriAtomExBeatSync.CbFunc beatSyncCallback;
    static CriMana.Player.CuePointCallback cuePointCallback;
    static CriMana.Player.ShaderDispatchCallback shaderDispatchCallback;

    /// <summary>
    /// Init is public and static, so it can be called without an instance. Its only step is the
    /// unqualified Register call, which resolves to a static member of DelegateFactory.
    /// </summary>
    public static void Init()
    {
        Register();
    }
}
