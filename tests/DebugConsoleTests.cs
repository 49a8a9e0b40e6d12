/*
 * Exercises the debug console in the scene that Program.BuildScene builds. It covers log display,
 * pausing and clearing, switching to the QA tool and resending protocol rows, the ten-tap cache
 * wipe, and UIArchiver clearing and reloading sprites. xUnit makes a new instance for each test,
 * so each test gets its own canvas, and Dispose clears the scene afterwards. Controls are found by
 * path under the canvas and clicked by calling OnPointerClick directly. Work that spans frames is
 * driven through Host.TickUntil.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DebugConsoleTests : IDisposable
{
	readonly GameObject canvas = Program.BuildScene();

	public void Dispose() { Host.ClearScene(); }

	/// <summary>
	/// A path such as "UIDebug/logs" is walked one child name at a time; a missing name gives null,
	/// which then throws on GetComponent.
	/// </summary>
	T Get<T>(string path) { return canvas.transform.Find(path).GetComponent<T>(); }
	static void Click(Button b) { b.OnPointerClick(new UnityEngine.EventSystems.PointerEventData()); }

	[Fact]
	public void ConsoleShowsLogsAndQaRows()
	{
		var mgr = new GameObject("debug").AddComponent<DebugMgr>();
		Assert.Same(mgr, DebugMgr.Inst);
		var logs = Get<Text>("UIDebug/logs");
		Debug.Log("hello");
		// Each entry is written as its log type, a colon and the message, ending in a newline.
		Assert.EndsWith("Log: hello\n", logs.text);
		Debug.Log(new string('x', 8100));
		// An 8100-character message leaves the text at exactly 7000 characters, so the shown text
		// is capped at that length.
		Assert.Equal(7000, logs.text.Length);

		Get<Toggle>("UIDebug/ctrls/pause_toggle").isOn = true;
		var held = logs.text;
		// While paused, new entries leave the text alone; unpausing below appends the held
		// warning.
		Debug.LogWarning("later");
		Assert.Equal(held, logs.text);
		Get<Toggle>("UIDebug/ctrls/pause_toggle").isOn = false;
		Assert.EndsWith("Warning: later\n", logs.text);
		Debug.LogException(new InvalidOperationException("boom"));
		// Logging an exception switches pause on by itself.
		Assert.True(Get<Toggle>("UIDebug/ctrls/pause_toggle").isOn);
		Assert.Contains("boom", logs.text);
		Click(Get<Button>("UIDebug/ctrls/clear_button"));
		Assert.Equal("", logs.text);

		Click(Get<Button>("UIDebug/ctrls/hide_button"));
		Assert.False(mgr.DebugPanel.gameObject.activeSelf);
		mgr.Active();
		mgr.Switch2QATool();
		Assert.False(mgr.DebugPanel.gameObject.activeSelf);
		Assert.True(mgr.ToolPanel.gameObject.activeSelf);
		Click(Get<Button>("UIQATool/ctrls/return2debug_button"));
		Assert.True(mgr.DebugPanel.gameObject.activeSelf);
		Assert.False(mgr.ToolPanel.gameObject.activeSelf);

		var resent = new List<string>();
		mgr.onRequestResend.AddListener(info => resent.Add(info.csProNr + ":" + info.sndState));
		// Fourteen sent protocols make fourteen rows in sending order, so row 2 shows "2" and row
		// 14 shows "14".
		for (int i = 1; i <= 14; i++) mgr.PushProtoSent(i, "s" + i, 0);
		var grids = canvas.transform.Find("UIQATool/Grids");
		Assert.Equal(14, grids.childCount);
		var last = grids.GetChild(13);
		Assert.Equal("14", last.Find("cs_proto_number").GetComponent<Text>().text);
		Assert.Equal("2", grids.GetChild(1).Find("cs_proto_number").GetComponent<Text>().text);
		mgr.Switch2QATool();
		last.Find("InputField").GetComponent<InputField>().text = "edited";
		Click(last.Find("Button").GetComponent<Button>());
		// The resend listener gets the row's protocol number and the text typed into its
		// InputField, here 14 and "edited".
		Assert.Equal(new[] { "14:edited" }, resent);

		Get<Toggle>("UIDebug/ctrls/pause_toggle").isOn = false;
		// A second DebugMgr leaves Inst on the first one, and a new log still appears only once in
		// the text.
		new GameObject("debug2").AddComponent<DebugMgr>();
		Assert.Same(mgr, DebugMgr.Inst);
		Debug.Log("once");
		Assert.Single(logs.text.Split('\n'), l => l == "Log: once");
	}

	[Fact]
	public void TenTapsClearTheCache()
	{
		// Each cache test points persistentDataPath at a new temp folder, so the deletions touch
		// nothing else.
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		var root = Application.persistentDataPath;
		Directory.CreateDirectory(root + "/AssetBundles/ui");
		File.WriteAllText(root + "/AssetBundles/ui/a.ab", "x");
		File.WriteAllText(root + "/version.txt", "1.0.1");
		File.WriteAllText(root + "/hashes.csv", "a.ab,1,h");
		var download = new GameObject("download").AddComponent<DownloadMgr>();
		download.localVersionFile = "version.txt";
		download.localHashFile = "hashes.csv";
		new GameObject("debug").AddComponent<DebugMgr>();
		var clear = Get<Button>("UIDebug/clear_button");
		// Nine clicks leave the files in place. Only the tenth click deletes the bundles folder,
		// the version file and the hash file, and logs the message checked below.
		for (int i = 0; i < 9; i++) Click(clear);
		Assert.True(File.Exists(root + "/version.txt"));
		var logs = Host.Logs(LogType.Log, () => Click(clear));
		Assert.False(Directory.Exists(root + "/AssetBundles"));
		Assert.False(File.Exists(root + "/version.txt"));
		Assert.False(File.Exists(root + "/hashes.csv"));
		Assert.Contains("deleted cached files.", logs);
	}

	[Fact]
	public void ArchiverClearsAndReloadsSprites()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Application.streamingAssetsPath = Directory.CreateTempSubdirectory().FullName;
		Directory.CreateDirectory(Application.streamingAssetsPath + "/AssetBundles/ui");
		Directory.CreateDirectory(Application.persistentDataPath + "/AssetBundles/ui");
		File.WriteAllText(Application.streamingAssetsPath + "/AssetBundles/ui/commonui_atlas", "");
		File.WriteAllText(Application.persistentDataPath + "/AssetBundles/ui/shop", "");

		var go = new GameObject("ui");
		var image = Program.Child(go, "icon", typeof(Image)).GetComponent<Image>();
		var keep = new Sprite { name = "keep" };
		var button = Program.Child(go, "btn", typeof(ButtonExtend)).GetComponent<ButtonExtend>();
		button.spriteState = new SpriteState { highlightedSprite = keep, pressedSprite = keep };
		var missing = Program.Child(go, "missing", typeof(Image)).GetComponent<Image>();
		var archiver = go.AddComponent<UIArchiver>();
		archiver.imageArchivers = new[]
		{
			new ImageArchiver { item = image, asset = new[] { "ui/commonui_atlas", "icon" } },
			new ImageArchiver { item = missing, asset = new[] { "ui/nowhere", "gone" } },
		};
		archiver.selectableArchivers = new SelectableArchiver[0];
		archiver.buttonExtendArchivers = new[]
		{
			new ButtonExtendArchiver
			{
				item = button,
				assetSpriteState = new SpriteStateDisk { assetPressed = new[] { "ui/shop", "down" } },
				assetOverrideSpriteState = new SpriteStateDisk(),
				assetExternalSpriteState = new SpriteStateDisk(),
			}
		};

		int done = 0;
		// With nothing cleared yet, Load calls back at once, before any tick.
		archiver.Load(() => done++);
		Assert.Equal(1, done);

		// Clear drops the sprites the archiver loaded but keeps the highlighted sprite, which was
		// set directly and is named in no archiver entry.
		archiver.Clear();
		Assert.Null(image.sprite);
		Assert.Null(button.spriteState.pressedSprite);
		Assert.Same(keep, button.spriteState.highlightedSprite);
		// After a Clear the reload spans frames, so ticks run until the callback fires, with a
		// limit of 5. The missing bundle "ui/nowhere" yields exactly one error and leaves its
		// image empty.
		var errors = Host.Logs(LogType.Error, () =>
		{
			archiver.Load(() => done++);
			Assert.True(Host.TickUntil(() => done == 2, 5));
		});
		Assert.Single(errors);
		Assert.Equal("icon", image.sprite.name);
		Assert.Equal("down", button.spriteState.pressedSprite.name);
		Assert.Same(keep, button.spriteState.highlightedSprite);
		Assert.Null(missing.sprite);
		Assert.False(archiver.cleared);

		var icon = image.sprite;
		var down = button.spriteState.pressedSprite;
		archiver.Clear();
		archiver.Load(() => done++);
		Assert.True(Host.TickUntil(() => done == 3, 5));
		// A third round gives back the same Sprite object for the image but a new one for the
		// pressed sprite.
		Assert.Same(icon, image.sprite);
		Assert.NotSame(down, button.spriteState.pressedSprite);

		var empty = Program.Child(go, "empty").AddComponent<UIArchiver>();
		empty.imageArchivers = new ImageArchiver[0];
		empty.selectableArchivers = new SelectableArchiver[0];
		empty.buttonExtendArchivers = new ButtonExtendArchiver[0];
		empty.Clear();
		// An archiver with no entries calls back at once and never counts as cleared.
		empty.Load(() => done++);
		Assert.Equal(4, done);
		Assert.False(empty.cleared);
		// An entry with only its item set and no sprite-state lists also completes at once.
		empty.buttonExtendArchivers = new[] { new ButtonExtendArchiver { item = button } };
		empty.Clear();
		empty.Load(() => done++);
		Assert.Equal(5, done);
	}
}
