/*
 * Checks CalriZoStandalone and the native callback bridge through the events on the shared
 * CalrizoEvent.Instance. Results are raised on later frames, not inside the calls, so every fact
 * subscribes, acts, ticks and then unsubscribes in a finally. The event hub outlives each fact.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Calrizo;
using Calrizo.Event;
using Calrizo.nativecallback;
using UnityEngine;
using Xunit;

public class SdkTests
{
	static CalrizoEvent Ev { get { return CalrizoEvent.Instance; } }

	[Fact]
	public void InitSendsInitNotify()
	{
		var got = new List<InitRet>();
		InitDelegate h = got.Add;
		Ev.InitEvent += h;
		try
		{
			Assert.True(new CalriZoStandalone().Init());
			// Init returns true at once, but the notify waits for the next frame.
			Assert.Empty(got);
			Host.Tick();
			Assert.Single(got);
			Assert.Equal(ResultCode.OK, got[0].R_CODE);
			Assert.Equal("standalone sdk init suc", got[0].R_MSG);
		}
		finally { Ev.InitEvent -= h; }
	}

	[Fact]
	public void InitFailsWithoutGoodSettings()
	{
		var got = new List<InitRet>();
		InitDelegate h = got.Add;
		Ev.InitEvent += h;
		var dir = Directory.CreateTempSubdirectory().FullName;
		// dataPath points at an empty temp folder, so the settings file can be missing, empty or
		// cut short. Each case logs exactly one error, fails Init and raises no event, and the
		// finally restores dataPath.
		Application.dataPath = dir;
		try
		{
			Directory.CreateDirectory(Path.Combine(dir, "Resources"));
			var file = Path.Combine(dir, "Resources", "SDKConfigSettings.json");
			foreach (var content in new[] { null, "", "{ \"Environment\": " })
			{
				if (content != null) File.WriteAllText(file, content);
				var errors = Host.Logs(LogType.Error, () => Assert.False(new CalriZoStandalone().Init()));
				Assert.Single(errors);
				Host.Tick(2);
			}
			Assert.Empty(got);
		}
		finally { Ev.InitEvent -= h; Application.dataPath = AppContext.BaseDirectory; }
	}

	[Fact]
	public void SetBirthChecksEightDigits()
	{
		var sdk = new CalriZoStandalone();
		Assert.True(sdk.Init());
		Host.Tick();
		var got = new List<BirthSetRet>();
		BirthSetDelegate h = got.Add;
		Ev.BirthSetEvent += h;
		try
		{
			// Seven digits and a letter both fail the eight-digit check synchronously and raise no
			// event.
			Assert.Equal(ResultCode.BIRTHSET_INVALIDFMT, sdk.SetBirth("1999013"));
			Assert.Equal(ResultCode.BIRTHSET_INVALIDFMT, sdk.SetBirth("1999a131"));
			Host.Tick(2);
			Assert.Empty(got);
			Assert.Equal(ResultCode.OK, sdk.SetBirth("19990131"));
			Host.Tick();
			Assert.Single(got);
			Assert.Equal(ResultCode.OK, got[0].R_CODE);
		}
		finally { Ev.BirthSetEvent -= h; }
	}

	[Fact]
	public void StandaloneCallsReachTheirEvents()
	{
		var sdk = new CalriZoStandalone();
		Assert.True(sdk.Init());
		Host.Tick();
		var seen = new List<object>();
		BuyDelegate buy = seen.Add; LinkDelegate link = seen.Add; TranscodeDelegate tc = seen.Add; LoginDelegate login = seen.Add;
		Ev.BuyEvent += buy; Ev.LinkEvent += link; Ev.TranscodeEvent += tc; Ev.LoginEvent += login;
		try
		{
			// Calls that have no reply stay silent even after two frames.
			sdk.UserEventUpload("ev", new Dictionary<string, string> { { "k", "v" } });
			sdk.RequestStoreReview();
			sdk.OpenHelpShift();
			Host.Tick(2);
			Assert.Empty(seen);

			// Each remaining call yields one fixed result, in call order. The link result names
			// TWITTER whatever platform was asked for, and the login carries a fixed uid.
			Assert.Equal(ResultCode.OK, sdk.Buy("p1", BuyServerTag.production, "extra"));
			Assert.Equal(ResultCode.OK, sdk.LinkSocial(LoginPlatform.FACEBOOK, "", ""));
			sdk.TranscodeRequest();
			sdk.LoginWithFB();
			Host.Tick(4);
			Assert.Equal("yyy", Assert.IsType<BuyRet>(seen[0]).ORDERID);
			Assert.Equal(LoginPlatform.TWITTER, Assert.IsType<LinkRet>(seen[1]).LOGIN_PLATFORM);
			Assert.Equal("aaaaaaa", Assert.IsType<TranscodeRet>(seen[2]).TRANSCODE);
			Assert.Equal("uid123456789x", Assert.IsType<LoginRet>(seen[3]).UID);
		}
		finally { Ev.BuyEvent -= buy; Ev.LinkEvent -= link; Ev.TranscodeEvent -= tc; Ev.LoginEvent -= login; }
	}

	[Fact]
	public void NativeRepliesDispatchOnePerFrameInOrder()
	{
		var bridge = NativeCallBack.Instance.gameObject;
		Assert.Equal("CalriZoNativeCallBack", bridge.name);
		var seen = new List<object>();
		LoginDelegate login = seen.Add; BuyDelegate buy = seen.Add;
		Ev.LoginEvent += login; Ev.BuyEvent += buy;
		try
		{
			// Two replies queued in one frame come out one per frame, in arrival order. Numeric
			// codes map onto the enums: 100110 to UID_OR_TOKEN_INVALIDCERT and 3 to FACEBOOK.
			bridge.SendMessage("CallBack", "{\"METHOD\":\"OnLoginNotify\",\"R_CODE\":100110,\"UID\":\"u7\",\"LOGIN_PLATFORM\":3}");
			bridge.SendMessage("CallBack", "{\"METHOD\":\"OnBuyNotify\",\"R_CODE\":0,\"ORDERID\":\"o1\"}");
			Host.Tick();
			var ret = Assert.IsType<LoginRet>(Assert.Single(seen));
			Assert.Equal(ResultCode.UID_OR_TOKEN_INVALIDCERT, ret.R_CODE);
			Assert.Equal("u7", ret.UID);
			Assert.Equal(LoginPlatform.FACEBOOK, ret.LOGIN_PLATFORM);
			Host.Tick();
			Assert.Equal("o1", Assert.IsType<BuyRet>(seen[1]).ORDERID);

			var errors = Host.Logs(LogType.Error, () =>
			{
				// A reply without METHOD and a non-JSON reply raise no event.
				bridge.SendMessage("CallBack", "{\"R_CODE\":0}");
				bridge.SendMessage("CallBack", "not json");
				Host.Tick(2);
			});
			Assert.Equal(2, seen.Count);
			errors = Host.Logs(LogType.Error, () =>
			{
				// An unknown METHOD logs one error, and the queue still handles the next reply.
				bridge.SendMessage("CallBack", "{\"METHOD\":\"OnNothing\"}");
				Host.Tick();
			});
			Assert.Single(errors);
			bridge.SendMessage("CallBack", "{\"METHOD\":\"OnBuyNotify\",\"R_CODE\":0,\"ORDERID\":\"o2\"}");
			Host.Tick();
			Assert.Equal("o2", Assert.IsType<BuyRet>(seen[2]).ORDERID);
		}
		finally { Ev.LoginEvent -= login; Ev.BuyEvent -= buy; }
	}
}
