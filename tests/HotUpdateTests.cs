/*
 * Checks the asset-bundle hot update against a local HTTP server that serves a temporary folder.
 * Each fact gets fresh streaming and persistent folders, a packaged 1.0.0 hash list, and a server
 * list for 1.0.5 in which b.ab changed and e.ab is new. Server files are stored under their hash
 * names. A DownloadMgr or Live2DUpdateMgr is driven through CheckD and UpdateD, and the facts wait
 * for its state, then read what it left in the persistent folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HotUpdateTests : IDisposable
{
	readonly string dir = Directory.CreateTempSubdirectory().FullName;
	readonly string persistent, streaming, server;
	readonly GameObject canvas = Program.BuildScene();
	StandInServer http;

	public HotUpdateTests()
	{
		Application.persistentDataPath = persistent = Path.Combine(dir, "persistent");
		Application.streamingAssetsPath = streaming = Path.Combine(dir, "streaming");
		server = Path.Combine(dir, "server", "Standalone");
		Write(streaming, "version.txt", "1.0.0");
		Write(streaming, "hashes.csv", "a.ab,10,h-a1\nb.ab,20,h-b1\nc.ab,30,h-c1");
		// The server list mixes \n and \r\n endings and ends with a newline, so parsing meets both
		// line endings and an empty last line.
		Write(server, "hash/hashes-105.csv", "a.ab,10,h-a1\nb.ab,22,h-b2\r\nc.ab,30,h-c1\ne.ab,50,h-e1\n");
		Write(server, "resource/h-b2", "B2");
		Write(server, "resource/h-e1", "E1");
		http = Host.StartServer(Path.Combine(dir, "server"), out var url);
		NetConst.UpdateServer = new[] { url + "/" };
	}

	public void Dispose() { http.Stop(); Host.ClearScene(); }

	static void Write(string folder, string file, string text)
	{
		var path = Path.Combine(folder, file);
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, text);
	}

	/// <summary>
	/// server is the hash file name under hash/ on the server, and version is the target version.
	/// The defaults give the 1.0.5 list.
	/// </summary>
	DownloadMgr Mgr(string server = "hashes-105.csv", Version version = null)
	{
		var mgr = new GameObject("download").AddComponent<DownloadMgr>();
		mgr.localVersionFile = "version.txt";
		mgr.localHashFile = "hashes.csv";
		mgr.SetV(version ?? new Version(1, 0, 5), server);
		return mgr;
	}

	/// <summary>
	/// Waits up to 20 s of wall time. On failure, the message shows the state actually reached.
	/// </summary>
	static void Until(DownloadMgr mgr, DownloadState state) { Assert.True(Host.TickUntil(() => mgr.state == state, 20), "state " + mgr.state); }
	/// <summary>
	/// Entries are string arrays whose first field is the bundle name. Sorting makes the checks
	/// independent of order.
	/// </summary>
	static string[] Names(List<string[]> list) { return list.Select(e => e[0]).OrderBy(n => n).ToArray(); }

	[Fact]
	public void Live2DUpdateDownloadsChangedFilesAndCleansTheCache()
	{
		Write(streaming, "version-live2d.txt", "1.0.0");
		Write(streaming, "hashes-live2d.csv", "a.ab,10,h-a1\nb.ab,20,h-b1\nc.ab,30,h-c1");
		// The Live2D cache is already at 1.0.2, with c.ab changed and d.ab added. The server drops
		// d.ab and returns c.ab to its packaged hash.
		Write(persistent, "version-live2d.txt", "1.0.2");
		Write(persistent, "hashes-live2d.csv", "a.ab,10,h-a1\nb.ab,20,h-b1\nc.ab,30,h-c2\nd.ab,40,h-d1");
		Write(persistent, "AssetBundles/c.ab", "C2");
		Write(persistent, "AssetBundles/d.ab", "D1");
		var mgr = new GameObject("live2d").AddComponent<Live2DUpdateMgr>();
		Assert.Same(mgr, Live2DUpdateMgr.Inst);
		mgr.SetV(new Version(1, 0, 5), "hashes-105.csv");
		mgr.CheckD();
		Until(mgr, DownloadState.CheckToUpdate);
		// Only b.ab and e.ab need downloading. c.ab matches the packaged copy again, so its cached
		// file is deleted instead of fetched, and so is d.ab, which the server no longer lists.
		Assert.Equal(new[] { "b.ab", "e.ab" }, Names(mgr.toUpdate));

		mgr.UpdateD(false);
		Until(mgr, DownloadState.UpdateSuccess);
		var bundles = Path.Combine(persistent, "AssetBundles");
		Assert.Equal("B2", File.ReadAllText(Path.Combine(bundles, "b.ab")));
		Assert.Equal("E1", File.ReadAllText(Path.Combine(bundles, "e.ab")));
		Assert.False(File.Exists(Path.Combine(bundles, "c.ab")));
		Assert.False(File.Exists(Path.Combine(bundles, "d.ab")));
		// On success, the version file and the merged hash list are written to the persistent
		// folder.
		Assert.Equal("1.0.5", File.ReadAllText(Path.Combine(persistent, "version-live2d.txt")));
		var hashes = File.ReadAllLines(Path.Combine(persistent, "hashes-live2d.csv")).OrderBy(l => l);
		Assert.Equal(new[] { "a.ab,10,h-a1", "b.ab,22,h-b2", "c.ab,30,h-c1", "e.ab,50,h-e1" }, hashes);

		mgr.Clear();
		mgr.CheckD();
		Until(mgr, DownloadState.CheckOver);
	}

	[Fact]
	public void HashCompareRules()
	{
		var cache = Path.Combine(dir, "cache");
		Write(cache, "cached.ab", "x");
		Write(cache, "dropped.ab", "x");
		Write(cache, "back.ab", "x");
		// packaged.ab matches the server in the package, so it is current. cached.ab matches and
		// its file exists, so it is current. missing.ab matches but has no file, so it is
		// downloaded. dropped.ab is absent from the server, so it is deleted. back.ab's packaged
		// hash k1 is on the server again, so the cached k2 copy is deleted. Empty lines are
		// skipped.
		var local = new[] { "packaged.ab,1,p1", "back.ab,1,k1", "" };
		var cached = new[] { "packaged.ab,1,p1", "cached.ab,1,c2", "missing.ab,1,m2", "dropped.ab,1,d1", "back.ab,1,k2" };
		var server = new[] { "packaged.ab,1,p1", "cached.ab,1,c2", "missing.ab,1,m2", "back.ab,1,k1", "" };
		var current = HashUtil.Compare(local, cached, server, cache, out var toDelete, out var toUpdate);
		Assert.Equal(new[] { "back.ab", "cached.ab", "packaged.ab" }, current.Keys.OrderBy(k => k));
		Assert.Equal(new[] { "missing.ab" }, Names(toUpdate));
		Assert.Equal(new[] { "back.ab", "dropped.ab" }, Names(toDelete));

		// 512 stays in bytes, 1536 / 1024 = 1.5 KB, and 3 × 2^20 = 3 MB.
		Assert.Equal("512 B", HashUtil.BytesToString(512));
		Assert.Equal("1.5 KB", HashUtil.BytesToString(1536));
		Assert.Equal("3 MB", HashUtil.BytesToString(3L << 20));
	}

	[Fact]
	public void UpdateWithDialogWaitsForConfirm()
	{
		var mgr = Mgr();
		mgr.CheckD();
		Until(mgr, DownloadState.CheckToUpdate);
		var dialog = canvas.transform.Find("UIMain/DialogPanel");
		// Both close controls cancel: the dialog hides, and five frames later the state is still
		// CheckToUpdate.
		foreach (var close in new[] { "dialog/exit_button", "dialog/title/back" })
		{
			mgr.UpdateD(true);
			Assert.True(dialog.gameObject.activeSelf);
			// The tip shows the download total formatted by BytesToString, built here as 1024 + 22
			// + 50 bytes.
			Assert.Equal(string.Format(mgr.downloadAllTip, HashUtil.BytesToString(1024 + 22 + 50)), dialog.Find("dialog/content/Text").GetComponent<Text>().text);
			dialog.Find(close).GetComponent<Button>().onClick.Invoke();
			Assert.False(dialog.gameObject.activeSelf);
			Host.Tick(5);
			Assert.Equal(DownloadState.CheckToUpdate, mgr.state);
		}
		mgr.UpdateD(true);
		// Confirming starts the download within the click.
		dialog.Find("dialog/action_button").GetComponent<Button>().onClick.Invoke();
		Assert.Equal(DownloadState.Updating, mgr.state);
		Until(mgr, DownloadState.UpdateSuccess);
	}

	[Fact]
	public void UpdateOneFile()
	{
		var mgr = Mgr();
		mgr.CheckD();
		Until(mgr, DownloadState.CheckToUpdate);
		// UpdateF fetches one bundle. b.ab stays pending, and the persistent hash list records
		// e.ab.
		mgr.UpdateF("e.ab", false);
		Assert.True(Host.TickUntil(() => mgr.CheckF("e.ab") == DownloadState.UpdateSuccess));
		Assert.Equal("E1", File.ReadAllText(Path.Combine(persistent, "AssetBundles", "e.ab")));
		Assert.Equal(DownloadState.CheckToUpdate, mgr.CheckF("b.ab"));
		Assert.Equal(new[] { "b.ab" }, Names(mgr.toUpdate));
		Assert.Contains("e.ab,50,h-e1", File.ReadAllText(Path.Combine(persistent, "hashes.csv")));
	}

	[Fact]
	public void CheckRetriesEveryServerThenFails()
	{
		// Two free ports with nothing listening, so every request fails.
		NetConst.UpdateServer = new[] { "http://127.0.0.1:" + Host.FreePort() + "/", "http://127.0.0.1:" + Host.FreePort() + "/" };
		var mgr = Mgr();
		var logs = Host.Logs(LogType.Log, () => { mgr.CheckD(); Until(mgr, DownloadState.CheckFailure); });
		Assert.Equal(2, mgr.errorCode);
		// One log line per attempt, numbered 0 to maxRetryTimes, before the check gives up with
		// errorCode 2.
		Assert.Equal(Enumerable.Range(0, mgr.maxRetryTimes + 1).Select(i => "download[" + i + "]: hashes-105.csv"), logs.Where(l => l.StartsWith("download[")));

		var single = Mgr();
		// LoadServerHash on its own fails the same way and leaves serverHashDic null.
		single.StartCoroutine(single.LoadServerHash());
		Assert.True(Host.TickUntil(() => single.errorCode == 2));
		Assert.Null(single.serverHashDic);
	}

	[Fact]
	public void FileOutsideTheCacheIsRefused()
	{
		// A name that climbs out of the cache folder is refused. The update fails with errorCode
		// 5, and nothing is written outside the cache.
		Write(server, "hash/bad.csv", "../x,1,h-e1");
		var mgr = Mgr("bad.csv");
		mgr.CheckD();
		Until(mgr, DownloadState.CheckToUpdate);
		mgr.UpdateD(false);
		Until(mgr, DownloadState.UpdateFailure);
		Assert.Equal(5, mgr.errorCode);
		Assert.False(File.Exists(Path.Combine(persistent, "x")));
	}

	[Fact]
	public void NoUpdateAcrossMajorOrMinorVersions()
	{
		// The packaged 1.0.0 accepts only patch updates. 1.1.0 and 2.0.0 end in CheckOver without
		// any request reaching the server.
		foreach (var v in new[] { new Version(1, 1, 0), new Version(2, 0, 0) })
		{
			var mgr = Mgr(version: v);
			mgr.CheckD();
			Until(mgr, DownloadState.CheckOver);
			Assert.Null(mgr.toUpdate);
		}
		Assert.Equal(0, http.Requests);
	}
}
