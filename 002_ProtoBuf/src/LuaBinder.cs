using LuaInterface;

public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        Calrizo_CalriZoStandaloneWrap.Register(L);
        Calrizo_CalriZoUnityWrap.Register(L);
        Calrizo_LinkRetWrap.Register(L);
        Calrizo_LoginRetWrap.Register(L);
        Calrizo_TranscodeRetWrap.Register(L);
        Calrizo_UnLinkRetWrap.Register(L);
        Calrizo_VerificationCodeRetWrap.Register(L);
        DebugMgr_ProtoInfoWrap.Register(L);
        DebugMgr_ProtoResendEventWrap.Register(L);
        DownloadStateWrap.Register(L);
        UnityEngine_AnimationBlendModeWrap.Register(L);
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
        UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
    }
}
