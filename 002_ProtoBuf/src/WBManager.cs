/*
 * Sends sharing requests to a Java-side singleton fetched in Awake, and keeps one pending callback
 * that the JSON result message completes. IsSupportShare returns false, so Awake and Init return
 * early, the Java object is never fetched, and Share answers the callback at once with (false, 0).
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.UI;

public class WBManager : MonoBehaviour {
    public static WBManager Inst;
    public const string APP_KEY = "YOUR_WEIBO_APP_KEY";
    public const string REDIRECT_URI = "https://api.weibo.com/oauth2/default.html";
    public const string SCOPE = "";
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
        javaAgent.Call("wbInit", APP_KEY, REDIRECT_URI, string.Empty);
  	}

    public void Share(string text, string image, Action<bool, int> callback) {
        if (!IsSupportShare())
		{
			callback(false, 0);
			return;
		}
        // Replaces any pending callback, so only the latest share gets a result.
        shareCallBack = callback;
        javaAgent.Call("wbShare", text, image);
    }

    void OnWeiboShare(string json) {
        LuaInterface.Debugger.Log("OnWeiboShare: " + json);
        // Parsing happens before the null check, so a malformed message throws even when nothing
        // is pending.
        var co = Json2Dictionary(json);
        if (shareCallBack != null) {
            // Code 0 means success; a missing "code" key or a non-numeric value throws. Clearing
            // the field afterwards makes a repeated result message do nothing.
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
