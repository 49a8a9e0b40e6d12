// Replacement for ToLua's Debugger (not ToLua): logs through the engine's Debug.
namespace LuaInterface
{
	public static class Debugger
	{
		public static void Log(object message) { UnityEngine.Debug.Log(message); }
		public static void LogWarning(object message) { UnityEngine.Debug.LogWarning(message); }
		public static void LogError(object message) { UnityEngine.Debug.LogError(message); }
	}
}
