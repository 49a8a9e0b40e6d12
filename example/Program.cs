// The example host: does what Unity would do for the game's scripts and no more. It sets the
// engine stand-in's folders and screen, builds the scene objects the scripts look up, adds the
// game's components, maps the iOS stand-in and ticks frames until the login result arrives.
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using Calrizo;
using Calrizo.Event;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	// Finds or makes the UI object at path under parent, adding the components.
	public static GameObject Child(GameObject parent, string path, params Type[] components)
	{
		var t = parent.transform;
		foreach (var part in path.Split('/'))
		{
			var next = t.Find(part);
			if (next == null) { var go = new GameObject(part, typeof(RectTransform)); go.transform.SetParent(t, false); next = go.transform; }
			t = next;
		}
		foreach (var c in components) t.gameObject.AddComponent(c);
		return t.gameObject;
	}

	// The scene objects the scripts look up: the OverlayCanvas-tagged root with the debug console,
	// the QA tool and the hot-update dialog.
	public static GameObject BuildScene()
	{
		var canvas = new GameObject("OverlayCanvas", typeof(RectTransform)) { tag = "OverlayCanvas" };
		Child(canvas, "UIDebug", typeof(ScrollRect));
		Child(canvas, "UIDebug/logs", typeof(Text));
		Child(canvas, "UIDebug/auto_scroll_toggle", typeof(Toggle)).GetComponent<Toggle>().isOn = true;
		Child(canvas, "UIDebug/ctrls/pause_toggle", typeof(Toggle));
		foreach (var b in new[] { "UIDebug/ctrls/clear_button", "UIDebug/ctrls/hide_button", "UIDebug/clear_button", "UIQATool/ctrls/return2debug_button",
			"UIMain/DialogPanel/dialog/action_button", "UIMain/DialogPanel/dialog/exit_button", "UIMain/DialogPanel/dialog/title/back" })
			Child(canvas, b, typeof(Button));
		Child(canvas, "UIQATool", typeof(ScrollRect)).SetActive(false);
		Child(canvas, "UIQATool/Grids/Item/cs_proto_number", typeof(Text));
		Child(canvas, "UIQATool/Grids/Item/InputField", typeof(InputField));
		Child(canvas, "UIQATool/Grids/Item/Button", typeof(Button));
		Child(canvas, "UIQATool/Grids/Item").SetActive(false);
		Child(canvas, "UIMain/DialogPanel/dialog/content/Text", typeof(Text));
		Child(canvas, "UIMain/DialogPanel").SetActive(false);
		return canvas;
	}

	// Maps "__Internal" (the iOS native SDK) in these assemblies to the C stand-in built beside them.
	public static void MapIos(params System.Reflection.Assembly[] assemblies)
	{
		foreach (var a in assemblies)
			NativeLibrary.SetDllImportResolver(a, (name, asm, path) =>
				name == "__Internal" ? NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, "libcalrizo_ios.so")) : IntPtr.Zero);
	}

	static int Main()
	{
		var home = AppContext.BaseDirectory;
		Application.dataPath = home;
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-example");
		LuaScriptMgr.luaPath = Path.Combine(home, "Lua");
		Screen.width = 1920;
		Screen.height = 1080;
		MapIos(typeof(Calrizo.iosconnector.IOSConnector).Assembly);

		var canvas = BuildScene();

		LoginRet login = null;
		CalrizoEvent.Instance.InitEvent += ret => Debug.Log("InitEvent: " + ret.R_CODE + " " + ret.R_MSG);
		CalrizoEvent.Instance.LoginEvent += ret => { login = ret; Debug.Log("LoginEvent: " + ret.R_CODE + " UID " + ret.UID + " token " + ret.ACCESS_TOKEN); };
		WaitForAccountServer(new Uri((string)LitJson.JsonMapper.ToObject(Resources.Load<TextAsset>("SDKConfigSettings").text)["SDK_URL"]));

		var main = new GameObject("Main");
		main.AddComponent<DebugMgr>();
		main.AddComponent<Live2DUpdateMgr>();
		main.AddComponent<BilibiliCallBackListerner>();
		main.AddComponent<LuaScriptMgr>();

		for (int frame = 0; frame < 1000 && login == null; frame++)
		{
			Frame.Tick(1f / 60f);
			Thread.Sleep(10);
		}
		Frame.Tick(1f / 60f);
		Console.WriteLine("---- debug console ----");
		Console.WriteLine(canvas.transform.Find("UIDebug/logs").GetComponent<Text>().text);
		return login != null && login.R_CODE == ResultCode.OK ? 0 : 1;
	}

	// The stand-in servers are started beside the example; give them a moment to listen.
	static void WaitForAccountServer(Uri url)
	{
		for (int i = 0; i < 100; i++)
		{
			try { using (new TcpClient(url.Host, url.Port)) return; }
			catch (SocketException) { Thread.Sleep(100); }
		}
	}
}
