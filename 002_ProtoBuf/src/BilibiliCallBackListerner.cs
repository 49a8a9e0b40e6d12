/*
 * Receives SDK callbacks as JSON strings on a Unity component and parses them into string
 * dictionaries. It updates the session state held on BilibiliSdkMgr.inst and reports results to
 * Lua through LuaScriptMgr.Inst.CallFunction. Both login callbacks stop the 30-second timer
 * started by startTimer. LoginOut clears the session, and LoginSuccess and AccountInvalid call it
 * too.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BilibiliCallBackListerner : MonoBehaviour {
    /// <summary>
    /// Set in Awake, so each later Awake replaces the earlier instance.
    /// </summary>
    public static BilibiliCallBackListerner _inst;
    /// <summary>
    /// A LoginFailed payload with this "code" means the player cancelled, so no message box is
    /// shown.
    /// </summary>
    public const int StatusCode_Cancel = 6001;
    private bool debug = true;
    public void Awake()
    {
        _inst = this;
    }

    public void startTimer(System.Action action) 
    {
        // The coroutine is started by its name so that StopCoroutine("timer") can stop it.
        StartCoroutine("timer", action);
    }

    public void stopTimer() 
    {
        StopCoroutine("timer");
    }


    public IEnumerator timer(System.Action action)  
    {  
        // The action runs after 30 seconds unless stopTimer is called first.
        yield return new WaitForSeconds(30);  
        action();
    }

    public Dictionary<string, string> Json2Dictionary(string json) 
    {
        try
        {
            return JsonFx.Json.JsonReader.Deserialize<Dictionary<string, string>>(json);
        }
        catch(System.Exception e) 
        {
            // A parse failure surfaces as a new exception that carries the original error text.
            throw new System.Exception("json 转 dictionary 异常" + e.ToString());
        }
    }

    public void PaySuccess(string jsonstr)
    {
        Dictionary<string, string> dict = Json2Dictionary(jsonstr);

        // The indexer throws if "out_trade_no" is missing, but a missing "bs_trade_no" falls back
        // to an empty string.
        string merchant_order_no = dict["out_trade_no"];
        string sdk_order_no = string.Empty;
        if (!dict.TryGetValue("bs_trade_no", out sdk_order_no)) sdk_order_no = string.Empty;
        log(sdk_order_no);
        log(merchant_order_no);
        LuaScriptMgr.Inst.CallFunction("PaySuccess", merchant_order_no, sdk_order_no);

        log("支付成功");
        // Clearing payId means no payment is pending, so a later PayFailed makes no Lua call.
        BilibiliSdkMgr.inst.payId = string.Empty;
    }

    public void PayFailed(string jsonstr)
    {

        Dictionary<string, string> dict = Json2Dictionary(jsonstr);
        int code = int.Parse(dict["code"]);
        string msg = dict["msg"];
        log(string.Format("支付失败, {0}, 错误码{1}", msg, code));
        // Lua hears of a failure only while a payId is pending, and only once, because it is
        // cleared right after.
        if (!string.IsNullOrEmpty(BilibiliSdkMgr.inst.payId))
        {
            LuaScriptMgr.Inst.CallFunction("PayFailed", BilibiliSdkMgr.inst.payId, code);

            BilibiliSdkMgr.inst.payId = string.Empty;
        }
    }

    public void InitSuccess(string jsonstr) 
    {
        BilibiliSdkMgr.inst.isInit = true;
        log("初始化成功");
    }

    public void InitFailed(string jsonstr)
    {
        Dictionary<string, string> dict = Json2Dictionary(jsonstr);
        string msg = dict["msg"];
        // Every init failure calls init again and also shows the error to the player.
        BilibiliSdkMgr.inst.init();
        log("初始化失败" + msg);
        LuaScriptMgr.Inst.CallFunction("ShowMsgBox", "SDK初始化失败：" + msg);
    }
    public void LoginFailed(string jsonstr)
    {
        stopTimer();
        Dictionary<string, string> dict = Json2Dictionary(jsonstr);
        int code = int.Parse(dict["code"]);
        if (code == StatusCode_Cancel)
        {
            // 取消login不需要处理
            log("登录失败：玩家取消");
        }
        else
        {
            // The box is shown only when no session is already logged in.
            if (!BilibiliSdkMgr.inst.isLogin)
            {
                LuaScriptMgr.Inst.CallFunction("ShowMsgBox", "SDK登陆失败：" + code.ToString());
            }
            log("登录失败：" + code.ToString()); 
        }
        BilibiliSdkMgr.inst.isLoging = false;
    }

    public void LoginSuccess(string jsonstr)
    {
        stopTimer();
        Dictionary<string, string> dict = Json2Dictionary(jsonstr);
        string uid = dict["uid"];
        string token = dict["token"];
        string sessionId = "0";
        // A payload without "sessionid" falls back to "0".
        if (!dict.TryGetValue("sessionid", out sessionId)) sessionId = "0";
        log(sessionId);
        // If "A" is logged in and the callback brings "B", LoginOut clears A and B logs in. If the
        // callback brings "A" again, the method returns early and nothing is repeated.
        if (BilibiliSdkMgr.inst.isLogin
            && BilibiliSdkMgr.inst.uid != string.Empty
            && BilibiliSdkMgr.inst.uid != uid)
        {
            LoginOut(string.Empty);
        }else if (BilibiliSdkMgr.inst.uid == uid)
        {

            return;
        }
        log("本地登录");

        LuaScriptMgr.Inst.CallFunction("SDKLogin", uid, token, sessionId);
        BilibiliSdkMgr.inst.uid = uid;
        BilibiliSdkMgr.inst.token = token;
        BilibiliSdkMgr.inst.sessionId = sessionId;
        BilibiliSdkMgr.inst.isLogin = true;
        // LoginOut never resets isInitData, so an account switch does not run initData again.
        if (!BilibiliSdkMgr.inst.isInitData)
        {
            BilibiliSdkMgr.inst.isInitData = true;
            BilibiliSdkMgr.inst.initData(uid);
            log("初始化数据sdk");
        }
        log("登录成功"); 
    }

    public void LoginOut(string jsonstr)
    {
        // gameExited is set by AccountInvalid after Lua has been sent repeatLogin, which avoids a
        // second switchAccount logout. It is reset to false below.
        if (!BilibiliSdkMgr.inst.gameExited)
        {
            LuaScriptMgr.Inst.CallFunction("SDKLogout", (int)Login.LogoutType.switchAccount);
        }
        log("登出成功");
        BilibiliSdkMgr.inst.gameExited = false;
        BilibiliSdkMgr.inst.isLogin = false;
        BilibiliSdkMgr.inst.isLoging = false;
        BilibiliSdkMgr.inst.uid = string.Empty;
        BilibiliSdkMgr.inst.token = string.Empty;
        BilibiliSdkMgr.inst.sessionId = string.Empty;
    }

    public void SetChannelId(string jsonstr) 
    {

    }
	
    public void AccountInvalid(string jsonstr) 
    {
        LuaScriptMgr.Inst.CallFunction("SDKLogout", (int)Login.LogoutType.repeatLogin);
        // Lua has been told why; LoginOut only clears the session.
        BilibiliSdkMgr.inst.gameExited = true;
        LoginOut(jsonstr);
        BilibiliSdkMgr.inst.uid = string.Empty;
        BilibiliSdkMgr.inst.token = string.Empty;
        BilibiliSdkMgr.inst.sessionId = string.Empty;
    }

    public void EnterMultiWindow(string jsonstr)
    {
        Debug.Log("c# EnterMultiWindow...............");
        BilibiliSdkMgr.inst.inMutilWindow = true;
    }

    public void ExitMultiWindow(string jsonstr)
    {
        Debug.Log("c# ExitMultiWindow...............");
        BilibiliSdkMgr.inst.inMutilWindow = false;
    }

    private void log(string str) 
    {
        // Messages are printed only while debug is true.
        if (!debug)
        {
            return;
        }
        print(str);
    }

    public void GameExit()
    {
        Application.Quit();
    }
}
