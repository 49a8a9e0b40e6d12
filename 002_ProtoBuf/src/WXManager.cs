/*
 * Follows the same flow as the other sharing manager: Awake stores the instance and would fetch a
 * Java singleton, Init registers an app id, Share stores one callback, and the OnWeiXinShare
 * message resolves it. IsSupportShare returns false, so Awake, Init and Share end in their early
 * returns, and Share reports (false, 0) immediately.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.UI;

public class WXManager : MonoBehaviour {
    public static WXManager Inst;
    private AndroidJavaObject javaAgent;
    private Action<bool, int> shareCallBack;

    public static bool IsSupportShare()
    {
        return false;
    }
    void Awake()
    {
        Inst = this;
        if (!IsSupportShare())
        {
            return;
        }
        AndroidJavaClass proxyClass = new AndroidJavaClass("com.garsalix.azurlane.share.ShareProxy");
        javaAgent = proxyClass.CallStatic<AndroidJavaObject>("getInstance");
    }
	public void Init()
	{
		if (!IsSupportShare())
		{
			return;
		}
        string appId = "YOUR_WECHAT_APP_ID";
        javaAgent.Call("wxInit", appId);
  	}

    public void Share(string text, string image, Action<bool, int> callback) {
        if (!IsSupportShare())
		{
			callback(false, 0);
			return;
		}
        shareCallBack = callback;
        javaAgent.Call("wxShare", text, image);
    }

    void OnWeiXinShare(string json) {
        LuaInterface.Debugger.Log("OnWeiXinShare: " + json);
        var co = Json2Dictionary(json);
        if (shareCallBack != null) {
            // {"code":"0"} gives callback(true, 0), and any other number gives (false, code); the
            // callback is then cleared.
            var code = int.Parse(co["code"]);
            shareCallBack(code == 0, code);
            shareCallBack = null;
        }
    }

	Dictionary<string, string> Json2Dictionary(string json) {
    try {
        return JsonReader.Deserialize<Dictionary<string, string>>(json);
    }
    catch (System.Exception e) {
        throw new System.Exception("json 转 dictionary 异常" + e);
    }
}
}
