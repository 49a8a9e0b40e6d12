/*
 * Runs Lua scripts through LuaScriptMgr to check the C# bindings and the Bilibili SDK callbacks.
 * Start writes main.lua into a new temp folder and sets the static luaPath before adding the
 * component, so the manager loads that script. CallFunction returns an array of Lua values, hence
 * the get and take helpers.
 */
using System;
using System.IO;
using System.Linq;
using Calrizo;
using UnityEngine;
using Xunit;

public class LuaTests : IDisposable
{
	static LuaScriptMgr Start(string script)
	{
		var dir = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllText(Path.Combine(dir, "main.lua"), script);
		LuaScriptMgr.luaPath = dir;
		return new GameObject("lua").AddComponent<LuaScriptMgr>();
	}

	public void Dispose() { Host.ClearScene(); }

	[Fact]
	public void BindingsWorkFromLua()
	{
		var mgr = Start(@"
r = {}
function run(platform, tag)
	local sdk = Calrizo.CalriZoStandalone.New()
	r.init = sdk:Init()
	r.birth = tostring(sdk:SetBirth('19990131'))
	r.bad = tostring(sdk:SetBirth('x'))
	local ret = Calrizo.LoginRet.New()
	ret.UID = 'u1'
	ret.ISCAN_BIND_GUEST = 2
	r.uid, r.guest = ret.UID, ret.ISCAN_BIND_GUEST
	r.link = tostring(sdk:LinkSocial(platform, '', ''))
	r.buy = tostring(sdk:Buy('p1', tag, 'x'))
	r.over = tostring(DownloadState.CheckOver)
	r.three = DownloadState.IntToEnum(3) == DownloadState.CheckOver
	r.str = tostring(ret)
	r.info = tostring(DebugMgr.ProtoInfo.New())
	r.ctor = select(2, pcall(Calrizo.LoginRet.New, 1))
	r.dot = select(2, pcall(function() return sdk.Init() end))
	r.many = select(2, pcall(function() return sdk:SetBirth('19990131', 1) end))
	r.after = true
end
function get(k) return r[k] end
");
		// run fills the global table r, and each field is read back through get after the call.
		var result = mgr.CallFunction("run", LoginPlatform.FACEBOOK, BuyServerTag.production);
		Assert.NotNull(result);
		Func<string, object> get = k => mgr.CallFunction("get", k)[0];
		Assert.Equal(true, get("init"));
		Assert.Equal("OK", get("birth"));
		Assert.Equal("BIRTHSET_INVALIDFMT", get("bad"));
		Assert.Equal("u1", get("uid"));
		// Lua numbers come back as double, so the int field reads as 2.0.
		Assert.Equal(2.0, get("guest"));
		Assert.Equal("OK", get("link"));
		Assert.Equal("OK", get("buy"));
		Assert.Equal("CheckOver", get("over"));
		Assert.Equal(true, get("three"));
		// tostring on a bound object gives its full type name, with '+' for nested types.
		Assert.Equal("Calrizo.LoginRet", get("str"));
		Assert.Equal("DebugMgr+ProtoInfo", get("info"));
		// A wrong argument count, or calling with '.' instead of ':', raises a Lua error that
		// pcall catches. r.after shows the script kept running.
		Assert.Equal("invalid arguments to ctor method: Calrizo.LoginRet.New", get("ctor"));
		Assert.Contains("arguments", (string)get("dot"));
		Assert.Contains("arguments", (string)get("many"));
		Assert.Equal(true, get("after"));
	}

	[Fact]
	public void BilibiliCallbacksReachLua()
	{
		// rec builds a function that records its name and arguments. The SDK callback globals are
		// bound to it, and take returns the record and clears it.
		var mgr = Start(@"
calls = {}
local function rec(name) return function(...) calls[#calls + 1] = name .. '(' .. table.concat({...}, ',') .. ')' end end
SDKLogin, SDKLogout, ShowMsgBox, PaySuccess, PayFailed = rec('SDKLogin'), rec('SDKLogout'), rec('ShowMsgBox'), rec('PaySuccess'), rec('PayFailed')
function take() local s = table.concat(calls, ';') calls = {} return s end
");
		BilibiliSdkMgr.inst = new BilibiliSdkMgr();
		var sdk = BilibiliSdkMgr.inst;
		var go = new GameObject("bili");
		var listener = go.AddComponent<BilibiliCallBackListerner>();
		Func<string> take = () => (string)mgr.CallFunction("take")[0];
		AndroidJavaObject.Calls.Clear();

		// The first login reaches Lua and calls Java initData once, with the uid as the first
		// argument. Repeating the same uid updates silently. A new uid logs out first and sends 0
		// for the missing session id.
		go.SendMessage("LoginSuccess", "{\"uid\":\"1\",\"token\":\"t\",\"sessionid\":\"s\"}");
		Assert.Equal("SDKLogin(1,t,s)", take());
		Assert.True(sdk.isLogin);
		Assert.Equal("t", sdk.token);
		go.SendMessage("LoginSuccess", "{\"uid\":\"1\",\"token\":\"t2\"}");
		Assert.Equal("", take());
		go.SendMessage("LoginSuccess", "{\"uid\":\"2\",\"token\":\"u\"}");
		Assert.Equal("SDKLogout(0);SDKLogin(2,u,0)", take());
		Assert.Equal(new[] { "initData" }, AndroidJavaObject.Calls.Select(c => c.Key.Split('.').Last()));
		Assert.Equal("1", AndroidJavaObject.Calls[0].Value[0]);

		// A failure while logged in stays silent. After logout, code 6001 stays silent, and other
		// codes show a message.
		go.SendMessage("LoginFailed", "{\"code\":\"5\"}");
		Assert.Equal("", take());
		go.SendMessage("LoginOut", "{}");
		Assert.Equal("SDKLogout(0)", take());
		Assert.False(sdk.isLogin);
		Assert.Equal("", sdk.uid);
		go.SendMessage("LoginFailed", "{\"code\":\"6001\"}");
		go.SendMessage("LoginFailed", "{\"code\":\"5\"}");
		Assert.Equal("ShowMsgBox(SDK登陆失败：5)", take());

		go.SendMessage("PaySuccess", "{\"out_trade_no\":\"o1\",\"bs_trade_no\":\"b1\"}");
		Assert.Equal("PaySuccess(o1,b1)", take());
		// PayFailed reaches Lua only when a payId is pending, and it then clears that payId.
		go.SendMessage("PayFailed", "{\"code\":\"3\",\"msg\":\"m\"}");
		Assert.Equal("", take());
		sdk.payId = "p9";
		go.SendMessage("PayFailed", "{\"code\":\"3\",\"msg\":\"m\"}");
		Assert.Equal("PayFailed(p9,3)", take());
		Assert.Equal("", sdk.payId);

		go.SendMessage("InitSuccess", "{}");
		Assert.True(sdk.isInit);
		// An init failure shows the message and calls init on the Java side again.
		go.SendMessage("InitFailed", "{\"msg\":\"m\"}");
		Assert.Equal("ShowMsgBox(SDK初始化失败：m)", take());
		Assert.EndsWith(".init", AndroidJavaObject.Calls.Last().Key);
		go.SendMessage("AccountInvalid", "{}");
		Assert.Equal("SDKLogout(1)", take());
		go.SendMessage("EnterMultiWindow", "{}");
		Assert.True(sdk.inMutilWindow);
		go.SendMessage("ExitMultiWindow", "{}");
		Assert.False(sdk.inMutilWindow);

		int fired = 0;
		// The timer fires after more than 29 and at most 31 one-second frames. stopTimer cancels a
		// pending timer.
		listener.startTimer(() => fired++);
		Host.Tick(29, 1f);
		Assert.Equal(0, fired);
		Host.Tick(2, 1f);
		Assert.Equal(1, fired);
		listener.startTimer(() => fired++);
		listener.stopTimer();
		Host.Tick(31, 1f);
		Assert.Equal(1, fired);

		bool quit = false;
		Action onQuit = () => quit = true;
		Application.quitting += onQuit;
		// GameExit ends in Application.quitting.
		go.SendMessage("GameExit");
		Application.quitting -= onQuit;
		Assert.True(quit);

		// Malformed JSON logs one exception and leaves the login state untouched.
		var errors = Host.Logs(LogType.Exception, () => go.SendMessage("LoginSuccess", "{not json"));
		Assert.Contains("json 转 dictionary 异常", Assert.Single(errors));
		Assert.Equal("", take());
		Assert.False(sdk.isLogin);
	}
}
