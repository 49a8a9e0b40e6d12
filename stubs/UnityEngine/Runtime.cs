// Stand-in for the Unity engine (not the engine): time, logging, application folders,
// resources, system info, input and screen, all set or read by the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime, unscaledTime, unscaledDeltaTime, realtimeSinceStartup;
		public static int frameCount;
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static class Debug
	{
		static void Emit(LogType type, object message, string trace)
		{
			var text = message == null ? "Null" : message.ToString();
			Console.WriteLine(text);
			Application.Raise(text, trace ?? Environment.StackTrace, type);
		}
		public static void Log(object message) { Emit(LogType.Log, message, null); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogWarning(object message) { Emit(LogType.Warning, message, null); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogError(object message) { Emit(LogType.Error, message, null); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogException(Exception e) { Emit(LogType.Exception, e.GetType().Name + ": " + e.Message, e.StackTrace); }
	}

	public enum RuntimePlatform { OSXEditor, WindowsEditor, LinuxPlayer, Android, IPhonePlayer }

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;
		internal static void Raise(string c, string s, LogType t) { logMessageReceived?.Invoke(c, s, t); }

		/// <summary>Folders the host sets; Resources are looked up in Resources folders under dataPath.</summary>
		public static string dataPath = AppContext.BaseDirectory;
		static string persistent = Path.Combine(AppContext.BaseDirectory, "persistent");
		/// <summary>
		/// Unity's persistentDataPath is read-only; here the host may set it, as the tests do.
		/// </summary>
		public static string persistentDataPath { get { Directory.CreateDirectory(persistent); return persistent; } set { persistent = value; } }
		public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static bool isPlaying = true;
		public static event Action quitting;
		/// <summary>
		/// Quit only raises quitting and the process keeps running, unlike a Unity player, which
		/// closes.
		/// </summary>
		public static void Quit() { quitting?.Invoke(); }
	}

	public class TextAsset : Object
	{
		public string text { get; private set; }
		public byte[] bytes { get; private set; }
		public TextAsset(string text) { this.text = text; bytes = System.Text.Encoding.UTF8.GetBytes(text); }
		internal TextAsset(byte[] b) { bytes = b; text = System.Text.Encoding.UTF8.GetString(b); }
		public override string ToString() { return text; }
	}

	public static class Resources
	{
		/// <summary>Loads the file "path.*" from a folder named Resources under Application.dataPath as a TextAsset.</summary>
		public static Object Load(string path)
		{
			if (!Directory.Exists(Application.dataPath)) return null;
			foreach (var dir in Directory.GetDirectories(Application.dataPath, "Resources", SearchOption.AllDirectories).Prepend(Path.Combine(Application.dataPath, "Resources")))
			{
				var full = Path.Combine(dir, path);
				var folder = Path.GetDirectoryName(full);
				if (!Directory.Exists(folder)) continue;
				var file = Directory.GetFiles(folder, Path.GetFileName(full) + ".*").FirstOrDefault();
				if (file != null) return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
			}
			return null;
		}
		public static T Load<T>(string path) where T : Object { return Load(path) as T; }
		/// <summary>
		/// The type is ignored here, so only text files come back; Unity returns an asset of the
		/// given type.
		/// </summary>
		public static Object Load(string path, Type type) { return Load(path); }
	}

	public static class SystemInfo
	{
		/// <summary>Stable on one machine: a hash of the machine's id or name.</summary>
		public static string deviceUniqueIdentifier
		{
			get
			{
				var id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
				return Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(id))).ToLowerInvariant();
			}
		}
	}
}

namespace UnityEngine
{
	public struct Touch
	{
		public Vector2 position, deltaPosition;
	}

	public static class Input
	{
		static Touch[] next = new Touch[0];
		/// <summary>The host sets the touches the next Tick reports.</summary>
		public static void SetTouches(params Touch[] t) { next = t; }
		internal static void BeginFrame() { touches = next; }
		public static Touch[] touches { get; private set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int i) { return touches[i]; }
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080;
	}
}
