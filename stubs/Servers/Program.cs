// Stand-in servers, not the real services: the SDK provider's account server (user/create,
// user/login, user/transcode_verify, accounts kept in memory) and the game's update server (the
// files of a folder served by path). Listens on 127.0.0.1 only.
//   dotnet run --project stubs/Servers -- <port> [update folder]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

public class StandInServer
{
	public class Account { public string uid, token, transcode; }

	// ResultCode values of the SDK.
	const int UidOrTokenInvalid = 100110, LoginParamMiss = 100117, TranscodeInvalid = 100150;

	public readonly ConcurrentDictionary<string, Account> Accounts = new ConcurrentDictionary<string, Account>();
	public int Requests;
	readonly HttpListener listener = new HttpListener();
	readonly string folder;

	public StandInServer(int port, string folder)
	{
		this.folder = folder;
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public void Stop() { listener.Close(); }

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext ctx;
			try { ctx = listener.GetContext(); } catch { return; }
			try { Handle(ctx); }
			catch (Exception e) { Console.WriteLine(e); ctx.Response.StatusCode = 500; }
			finally { ctx.Response.Close(); Interlocked.Increment(ref Requests); }
		}
	}

	void Handle(HttpListenerContext ctx)
	{
		var path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/');
		string reply;
		if (path.StartsWith("user/"))
		{
			var form = new StreamReader(ctx.Request.InputStream).ReadToEnd().Split('&', StringSplitOptions.RemoveEmptyEntries)
				.Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");
			reply = Answer(path, form);
			Console.WriteLine(path + " -> " + reply);
		}
		else
		{
			var file = folder == null ? null : Path.GetFullPath(Path.Combine(folder, path));
			if (file == null || !file.StartsWith(Path.GetFullPath(folder)) || !File.Exists(file)) { ctx.Response.StatusCode = 404; return; }
			var bytes = File.ReadAllBytes(file);
			ctx.Response.ContentLength64 = bytes.Length;
			ctx.Response.OutputStream.Write(bytes);
			return;
		}
		var body = Encoding.UTF8.GetBytes(reply);
		ctx.Response.ContentType = "application/json";
		ctx.Response.OutputStream.Write(body);
	}

	string Answer(string api, System.Collections.Generic.Dictionary<string, string> form)
	{
		string Get(string k) { return form.TryGetValue(k, out var v) && v.Length > 0 ? v : null; }
		string New() { return Guid.NewGuid().ToString("N").Substring(0, 12); }
		switch (api)
		{
			case "user/create":
				if (Get("deviceId") == null) return Result(LoginParamMiss);
				var a = new Account { uid = (100000 + Accounts.Count + 1).ToString(), token = New(), transcode = New().Substring(0, 8) };
				Accounts[a.uid] = a;
				return Result(0, "uid", a.uid, "token", a.token, "transcode", a.transcode);
			case "user/login":
				if (Get("uid") == null || Get("token") == null || Get("deviceId") == null) return Result(LoginParamMiss);
				if (!Accounts.TryGetValue(Get("uid"), out a) || a.token != Get("token")) return Result(UidOrTokenInvalid);
				return Result(0, "uid", a.uid, "accessToken", New());
			case "user/transcode_verify":
				if (Get("uid") == null || Get("transcode") == null) return Result(LoginParamMiss);
				if (!Accounts.TryGetValue(Get("uid"), out a) || a.transcode != Get("transcode")) return Result(TranscodeInvalid);
				a.token = New();
				return Result(0, "uid", a.uid, "token", a.token);
		}
		return Result(LoginParamMiss);
	}

	static string Result(int result, params string[] kv)
	{
		var sb = new StringBuilder("{\"result\":" + result);
		for (int i = 0; i < kv.Length; i += 2) sb.Append(",\"" + kv[i] + "\":\"" + kv[i + 1] + "\"");
		return sb.Append('}').ToString();
	}

	public static void Main(string[] args)
	{
		int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
		var server = new StandInServer(port, args.Length > 1 ? args[1] : null);
		Console.WriteLine("stand-in servers on http://127.0.0.1:" + port + "/");
		Thread.Sleep(Timeout.Infinite);
	}
}
