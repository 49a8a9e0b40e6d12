/*
 * Checks that CalriZoAndroid and CalriZoIOS forward SDK calls to their native side with the
 * expected arguments, and that bad input gets a result code before anything is forwarded. The
 * Android test reads the recorded Java calls in AndroidJavaObject.Calls. The iOS test first runs
 * Host.MapIos and reads the last native call back as a string. Both end in ErrorPaths, which
 * compares the native state before and after the bad calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Calrizo;
using UnityEngine;
using Xunit;

public class BridgeTests
{
	static List<KeyValuePair<string, object[]>> Calls { get { return AndroidJavaObject.Calls; } }
	static string Last()
	{
		var c = Calls.Last();
		return c.Key.Substring(c.Key.LastIndexOf('.') + 1) + "(" + string.Join(", ", c.Value.Select(a => a is string ? "\"" + a + "\"" : a is bool b ? (b ? "1" : "0") : a)) + ")";
	}

	[DllImport("__Internal")] static extern IntPtr StandInLastCall();
	static string LastIos() { return Marshal.PtrToStringAnsi(StandInLastCall()); }

	[Fact]
	public void AndroidBridgeForwardsToJava()
	{
		var sdk = new CalriZoAndroid();
		// Calls is a static list, so it is cleared first to make index 0 the Init call.
		Calls.Clear();
		Assert.True(sdk.Init());
		Assert.Equal("com.calrizo.sdkcall.CalriZo.SDKInit", Calls[0].Key);
		Assert.Equal(new object[] { CalriZoData.Instance.Config.SDK_URL, "", true, false }, Calls[0].Value);
		Assert.Equal(ResultCode.OK, sdk.LoginWithSDKAccount("a@b.com", "1234"));
		Assert.Equal("SDKLogin(4, \"a@b.com\", \"1234\", 0)", Last());
		sdk.UserEventUpload("lv", new Dictionary<string, string> { { "k", "v" } });
		Assert.Equal("SDKUserEventUpload(\"lv\", \"{\"k\":\"v\"}\")", Last());
		// Without a dictionary the second argument is an empty string, where the dictionary above
		// was sent as JSON text.
		sdk.UserEventUpload("lv");
		Assert.Equal("SDKUserEventUpload(\"lv\", \"\")", Last());
		sdk.SystemShare("hi", new Texture2D(4, 2));
		var path = Application.persistentDataPath + "/DalravelShare.png";
		Assert.Equal("SystemShare(\"hi\", \"" + path + "\")", Last());
		Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(path).Take(4));
		Assert.Null(sdk.GetDeviceID());
		// Calls.Count serves as the native state, since any forwarded call would raise it.
		ErrorPaths(sdk, () => Calls.Count);
	}

	[Fact]
	public void IosBridgeCallsTheNativeSdk()
	{
		Host.MapIos();
		var sdk = new CalriZoIOS();
		Assert.True(sdk.Init());
		Assert.Equal("SDKInit(\"" + CalriZoData.Instance.Config.SDK_URL + "\", \"\", 1)", LastIos());
		Assert.Equal(ResultCode.OK, sdk.LoginWithSDKAccount("a@b.com", "1234"));
		Assert.Equal("SDKLogin(4, \"a@b.com\", \"1234\", 0)", LastIos());
		Assert.Equal(ResultCode.OK, sdk.SetBirth("20000101"));
		Assert.Equal("SDKSetBirth(\"20000101\")", LastIos());
		Assert.Equal("ios-stand-in-device", sdk.GetDeviceID());
		sdk.SystemShare("hi", new Texture2D(4, 2));
		Assert.StartsWith("SystemShare(\"hi\", png, ", LastIos());
		// The last call string serves as the state; a new native call would replace it.
		ErrorPaths(sdk, () => LastIos());
	}

	// Each bad input gives its code and nothing reaches the native side.
	static void ErrorPaths(ICalriZo sdk, Func<object> nativeState)
	{
		var before = nativeState();
		Assert.Equal(ResultCode.IXDARIO_EMAIL_ERROR, sdk.LoginWithSDKAccount("not-mail", "1"));
		Assert.Equal(ResultCode.IXDARIO_EMAIL_DOUBLE_CHK_ERROR, sdk.SDKRegistLogin("a@b.com", "c@d.com", "1"));
		Assert.Equal(ResultCode.VERIFICATION_CODE_NULL, sdk.SDKRegsitLink("a@b.com", "a@b.com", ""));
		Assert.Equal(ResultCode.LINK_PLATFORM_ERROR, sdk.LinkSocial(LoginPlatform.DEVICE));
		Assert.Equal(ResultCode.LINK_PLATFORM_ERROR, sdk.LinkSocial(LoginPlatform.TRANSCODE));
		Assert.Equal(ResultCode.LINK_PLATFORM_ERROR, sdk.UnlinkSocial(LoginPlatform.IXDARIO));
		Assert.Equal(ResultCode.LOGIN_PARAM_MISS, sdk.Buy("p1", BuyServerTag.audit, null));
		// Seven digits are turned back, while the eight-digit "20000101" above is accepted.
		Assert.Equal(ResultCode.BIRTHSET_INVALIDFMT, sdk.SetBirth("2000011"));
		Assert.Equal(ResultCode.LOGIN_PARAM_MISS, sdk.LoginWithTranscode("code", ""));
		Assert.Equal(before, nativeState());
	}
}
