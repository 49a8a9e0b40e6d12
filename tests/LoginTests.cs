/*
 * Runs the standalone SDK's account flows against a local account server whose Accounts table the
 * facts inspect. Sdk initialises, points SDK_URL at the server and ticks once to deliver the init
 * notify. Login subscribes to LoginEvent around one call and returns the single result, or null if
 * none came in time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Calrizo;
using Calrizo.Event;
using Xunit;

public class LoginTests
{
	static CalriZoStandalone Sdk(string url)
	{
		var sdk = new CalriZoStandalone();
		Assert.True(sdk.Init());
		CalriZoData.Instance.Config.SDK_URL = url;
		Host.Tick();
		return sdk;
	}

	/// <summary>
	/// SingleOrDefault also throws if more than one login event arrives, so each call must answer
	/// at most once.
	/// </summary>
	static LoginRet Login(System.Action call, double seconds = 10)
	{
		var got = new List<LoginRet>();
		LoginDelegate h = got.Add;
		CalrizoEvent.Instance.LoginEvent += h;
		try { call(); Host.TickUntil(() => got.Count > 0, seconds); }
		finally { CalrizoEvent.Instance.LoginEvent -= h; }
		return got.SingleOrDefault();
	}

	[Fact]
	public void DeviceLoginCreatesThenReusesTheAccount()
	{
		var server = Host.StartServer(null, out var url);
		try
		{
			var sdk = Sdk(url);
			var ret = Login(sdk.LoginWithDevice);
			var account = Assert.Single(server.Accounts.Values);
			Assert.Equal(ResultCode.OK, ret.R_CODE);
			Assert.Equal(account.uid, ret.UID);
			Assert.False(string.IsNullOrEmpty(ret.ACCESS_TOKEN));
			// Device login and quick login both reuse the stored account instead of creating
			// another.
			Assert.Equal(account.uid, Login(sdk.LoginWithDevice).UID);
			Assert.Equal(account.uid, Login(sdk.QuickLogin).UID);
			Assert.Single(server.Accounts);
		}
		finally { server.Stop(); }
	}

	[Fact]
	public void TranscodeLoginTakesOnlyTheIssuedCode()
	{
		var server = Host.StartServer(null, out var url);
		try
		{
			var sdk = Sdk(url);
			var first = Login(sdk.LoginWithDevice);
			sdk.ClearAccountInfo();
			var second = Login(sdk.LoginWithDevice);
			var old = server.Accounts[first.UID];

			int before = server.Requests;
			// The inner SpinUntil waits until the wrong code has reached the server, so the
			// one-second wait covers the reply. A refused transcode raises no event, and the
			// second account stays logged in.
			Assert.Null(Login(() => { sdk.LoginWithTranscode("wrong", old.uid); Assert.True(SpinWait.SpinUntil(() => server.Requests > before, 10000)); }, 1));
			Assert.Equal(second.UID, Login(sdk.QuickLogin).UID);

			// Characters that need URL escaping check that the code arrives intact.
			old.transcode = "a+b&c=%2";
			Assert.Equal(old.uid, Login(() => sdk.LoginWithTranscode(old.transcode, old.uid)).UID);
			Assert.Equal(old.uid, Login(sdk.QuickLogin).UID);
		}
		finally { server.Stop(); }
	}

	[Fact]
	public void ClearAccountStartsANewAccount()
	{
		var server = Host.StartServer(null, out var url);
		try
		{
			var sdk = Sdk(url);
			var first = Login(sdk.LoginWithDevice);
			var cleared = new List<ClearAccountInfoRet>();
			ClearAccountInfoDelegate h = cleared.Add;
			CalrizoEvent.Instance.ClearAccountInfoEvent += h;
			try { sdk.ClearAccountInfo(); Host.Tick(); }
			finally { CalrizoEvent.Instance.ClearAccountInfoEvent -= h; }
			Assert.Equal(ResultCode.OK, Assert.Single(cleared).R_CODE);
			var next = Login(sdk.LoginWithDevice);
			Assert.NotEqual(first.UID, next.UID);
			Assert.Equal(2, server.Accounts.Count);
		}
		finally { server.Stop(); }
	}

	[Fact]
	public void ServerRefusalEndsTheChainWithoutLoginEvent()
	{
		var server = Host.StartServer(null, out var url);
		var sdk = Sdk(url);
		Assert.NotNull(Login(sdk.LoginWithDevice));
		// A fresh server knows no accounts. The stored credentials are refused after one request,
		// and neither a login event nor an account follows.
		server.Stop();
		server = Host.StartServer(null, out url);
		try
		{
			CalriZoData.Instance.Config.SDK_URL = url;
			Assert.Null(Login(() => { sdk.QuickLogin(); Assert.True(SpinWait.SpinUntil(() => server.Requests == 1, 10000)); }, 1));
			Assert.Empty(server.Accounts);
		}
		finally { server.Stop(); }
	}
}
