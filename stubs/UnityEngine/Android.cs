// Stand-in for the Android bridge (not the device's Java runtime): each call to a Java class is
// recorded where the host can read it and printed; CallStatic<T> returns default(T).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		/// <summary>Every call made so far: class, method and arguments.</summary>
		public static readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
		readonly string className;
		public AndroidJavaObject(string className, params object[] args) { this.className = className; }

		void Record(string method, object[] args)
		{
			Calls.Add(new KeyValuePair<string, object[]>(className + "." + method, args));
			System.Console.WriteLine("[Android] " + className + "." + method + "(" + string.Join(", ", args.Select(a => a is string ? "\"" + a + "\"" : a)) + ")");
		}
		public void CallStatic(string method, params object[] args) { Record(method, args); }
		public T CallStatic<T>(string method, params object[] args) { Record(method, args); return default(T); }
		public void Call(string method, params object[] args) { Record(method, args); }
		public T Call<T>(string method, params object[] args) { Record(method, args); return default(T); }
		public T GetStatic<T>(string field) { Record(field, new object[0]); return default(T); }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
