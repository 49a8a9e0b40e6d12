using System;
using System.Collections.Generic;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Drives the engine stand-in as the host would: ticks frames and collects logs.
static class Host
{
	public static void Tick(int frames = 1, float dt = 1f / 60f) { for (int i = 0; i < frames; i++) Frame.Tick(dt); }

	// Ticks until the condition holds, for at most the given seconds of wall time.
	public static bool TickUntil(Func<bool> done, double seconds = 10)
	{
		var end = DateTime.UtcNow.AddSeconds(seconds);
		while (!done())
		{
			if (DateTime.UtcNow > end) return false;
			Frame.Tick(1f / 60f);
			System.Threading.Thread.Sleep(5);
		}
		return true;
	}

	static bool iosMapped;
	// Maps "__Internal" for the SDK and the tests, once.
	public static void MapIos()
	{
		if (iosMapped) return;
		iosMapped = true;
		Program.MapIos(typeof(Calrizo.iosconnector.IOSConnector).Assembly, typeof(Host).Assembly);
	}

	public static int FreePort()
	{
		var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		l.Start();
		int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	public static StandInServer StartServer(string folder, out string url)
	{
		int port = FreePort();
		url = "http://127.0.0.1:" + port;
		return new StandInServer(port, folder);
	}

	// Dispatches what is still queued, then destroys the scene's objects.
	public static void ClearScene()
	{
		Tick(10);
		foreach (var go in UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects()) UnityEngine.Object.Destroy(go);
	}

	public static List<string> Logs(LogType type, Action body)
	{
		var list = new List<string>();
		Application.LogCallback cb = (c, s, t) => { if (t == type) list.Add(c); };
		Application.logMessageReceived += cb;
		try { body(); } finally { Application.logMessageReceived -= cb; }
		return list;
	}
}
