// Stand-in for the Unity engine (not the engine): cameras, materials, meshes, sprites, asset
// bundles, the web camera and WWW. The renderer is not rebuilt: these keep what the scripts set.
// A bundle file's assets load as blank placeholders named as asked; WWW does a real HTTP GET.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public enum AnimationBlendMode { Blend = 0, Additive = 1 }

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public RenderTexture targetTexture;
		/// <summary>
		/// The camera need not be enabled here, unlike Unity; the first active object tagged
		/// MainCamera that has a Camera wins.
		/// </summary>
		public static Camera main { get { return GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); } }
	}

	public class RenderTexture : Texture
	{
		bool created = true;
		public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
		public bool IsCreated() { return created; }
		public void Release() { created = false; }
	}

	public class Shader : Object
	{
		/// <summary>
		/// Always makes a new shader with the given name, where Unity returns null for an unknown
		/// name.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public Shader shader;
		public Texture mainTexture;
		public Vector2 mainTextureScale = Vector2.one, mainTextureOffset;
		public Material(Shader shader) { this.shader = shader; name = shader?.name; }
		public void SetColor(string n, Color c) { values[n] = c; }
		public Color GetColor(string n) { return values.TryGetValue(n, out var v) ? (Color)v : default(Color); }
		public void SetFloat(string n, float f) { values[n] = f; }
		public float GetFloat(string n) { return values.TryGetValue(n, out var v) ? (float)v : 0f; }
	}

	public class Renderer : Component
	{
		public Material sharedMaterial;
		/// <summary>
		/// The getter returns the shared material itself, where Unity's material property makes and
		/// returns a per-renderer copy.
		/// </summary>
		public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
	}

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public int[] triangles = new int[0];
		public Bounds bounds
		{
			get
			{
				if (vertices.Length == 0) return new Bounds();
				return new Bounds
				{
					min = new Vector3(vertices.Min(v => v.x), vertices.Min(v => v.y), vertices.Min(v => v.z)),
					max = new Vector3(vertices.Max(v => v.x), vertices.Max(v => v.y), vertices.Max(v => v.z))
				};
			}
		}
	}

	public class Sprite : Object
	{
		public Rect rect = new Rect(0, 0, 100, 100);
		public float pixelsPerUnit = 100;
		public Texture2D texture;
	}

	public class ScriptableObject : Object { }

	public class AssetBundle : Object
	{
		public static AssetBundle LoadFromFile(string path) { return File.Exists(path) ? new AssetBundle { name = Path.GetFileName(path) } : null; }
		public Object LoadAsset(string name, Type type)
		{
			var o = (Object)Activator.CreateInstance(type, true);
			o.name = name;
			return o;
		}
		public void Unload(bool unloadAllLoadedObjects) { }
	}

	public struct WebCamDevice
	{
		public string name { get; set; }
	}

	public class WebCamTexture : Texture
	{
		/// <summary>The host sets the devices; none by default.</summary>
		public static WebCamDevice[] devices = new WebCamDevice[0];
		public string deviceName;
		public bool isPlaying { get; private set; }
		public int videoRotationAngle;
		public WebCamTexture(string deviceName, int width, int height) { this.deviceName = deviceName; this.width = width; this.height = height; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	/// <summary>A real HTTP GET; a coroutine can yield on it until it is done.</summary>
	public class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient client = new HttpClient();
		readonly Task task;
		public string url { get; private set; }
		public byte[] bytes { get; private set; }
		public string error { get; private set; }
		public Dictionary<string, string> responseHeaders { get; private set; }
		public bool isDone { get { return task.IsCompleted; } }
		public override bool keepWaiting { get { return !isDone; } }
		public string text { get { return bytes == null ? "" : System.Text.Encoding.UTF8.GetString(bytes); } }

		public WWW(string url)
		{
			this.url = url;
			task = Fetch();
		}
		async Task Fetch()
		{
			try
			{
				using (var r = await client.GetAsync(url))
				{
					responseHeaders = r.Headers.Concat(r.Content.Headers).ToDictionary(h => h.Key.ToUpperInvariant(), h => string.Join(",", h.Value));
					bytes = await r.Content.ReadAsByteArrayAsync();
					if (!r.IsSuccessStatusCode) error = (int)r.StatusCode + " " + r.ReasonPhrase;
				}
			}
			catch (Exception e) { error = e.Message; }
		}
		public void Dispose() { }
	}
}
