/*
 * Exercises the UI and rendering components against small scripted scenes. Each fact builds
 * GameObjects through Rect or Program.Child, then runs layout or frames with
 * Canvas.ForceUpdateCanvases or Host.Tick, and checks transforms, materials, vertices or
 * callbacks. Screen size, webcam devices and the scene are static, so the constructor and Dispose
 * reset them around every fact. Facts that change other statics, such as NotchAdapt.KeepRatio or
 * the camera settings, set them back themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GraphicsTests : IDisposable
{
	public GraphicsTests() { Screen.width = 1920; Screen.height = 1080; }
	public void Dispose() { Screen.width = 1920; Screen.height = 1080; WebCamTexture.devices = new WebCamDevice[0]; Host.ClearScene(); }

	/// <summary>
	/// Makes a RectTransform object of the given size, either as a root or under a parent through
	/// Program.Child. The facts treat sizeDelta as the rect's size.
	/// </summary>
	static GameObject Rect(string name, float w, float h, GameObject parent = null)
	{
		var go = parent == null ? new GameObject(name, typeof(RectTransform)) : Program.Child(parent, name);
		((RectTransform)go.transform).sizeDelta = new Vector2(w, h);
		return go;
	}

	[Fact]
	public void AutoSpacingSpreadsFreeWidth()
	{
		// Three 200-wide items in a 1000-wide row leave 400 free, and the expected spacing of 100
		// is that width over four gaps. Once two items are hidden, spacing drops to 0, so inactive
		// children do not count as items.
		var row = Rect("row", 1000, 100);
		var layout = row.AddComponent<AutoSpacingHLayout>();
		for (int i = 0; i < 3; i++) Rect("item" + i, 200, 100, row);
		Canvas.ForceUpdateCanvases();
		Assert.Equal(100f, layout.spacing);
		row.transform.GetChild(1).gameObject.SetActive(false);
		row.transform.GetChild(2).gameObject.SetActive(false);
		Canvas.ForceUpdateCanvases();
		Assert.Equal(0f, layout.spacing);
	}

	[Fact]
	public void NotchAdaptFitsWideScreens()
	{
		// A 2400x1000 screen, which is wider than 16:9.
		Screen.width = 2400; Screen.height = 1000;
		var go = Rect("root", 1000, 500, Rect("screen", 2400, 1000));
		// Stays inactive while equalRatioImgs is filled, so the component already has the array
		// when it is enabled.
		go.SetActive(false);
		var notch = go.AddComponent<NotchAdapt>();
		var img = (RectTransform)Rect("bg", 10, 10).transform;
		img.pivot = Vector2.zero;
		notch.equalRatioImgs = new[] { img };
		go.SetActive(true);
		Host.Tick();
		var fitter = go.GetComponent<AspectRatioFitter>();
		// The fitter fits a 2:1 area inside its parent. Each listed image covers the full screen
		// width at 16:9 with a centred pivot: 2400 × 9 / 16 = 1350.
		Assert.Equal(AspectRatioFitter.AspectMode.FitInParent, fitter.aspectMode);
		Assert.Equal(2f, fitter.aspectRatio);
		Assert.Equal(new Vector2(2400, 1350), img.sizeDelta);
		Assert.Equal(new Vector2(0.5f, 0.5f), img.pivot);

		// On a 4:3 screen with the static KeepRatio on, the ratio stays 16:9 and the image becomes
		// 1440 × 9 / 16 = 810 high. The finally turns the flag off again so later facts see the
		// default.
		Screen.width = 1440; Screen.height = 1080;
		var keep = Rect("keep", 10, 10, Rect("screen2", 1440, 1080));
		keep.AddComponent<NotchAdapt>().equalRatioImgs = new[] { img };
		NotchAdapt.KeepRatio = true;
		try { Host.Tick(); }
		finally { NotchAdapt.KeepRatio = false; }
		Assert.Equal(16 / 9f, keep.GetComponent<AspectRatioFitter>().aspectRatio);
		Assert.Equal(new Vector2(1440, 810), img.sizeDelta);
		// An object without a RectTransform gets its AspectRatioFitter disabled instead of
		// adapted.
		var plain = new GameObject("plain");
		plain.AddComponent<AspectRatioFitter>();
		plain.AddComponent<NotchAdapt>();
		Host.Tick();
		Assert.False(plain.GetComponent<AspectRatioFitter>().enabled);
	}

	[Fact]
	public void LockTagFollowsRate()
	{
		var go = new GameObject("lock");
		// Activation waits until all nine transforms are assigned.
		go.SetActive(false);
		var tag = go.AddComponent<LockTag>();
		Transform T(string n) { return Program.Child(go, n, typeof(Image)).transform; }
		tag.square = T("square"); tag.blur_1 = T("b1"); tag.blur_2 = T("b2"); tag.blur_3 = T("b3"); tag.blur_4 = T("b4");
		tag.upperQuarter = T("up"); tag.lowerQuarter = T("low"); tag.leftQuarter = T("left"); tag.rightQuarter = T("right");
		go.SetActive(true);
		// Expected poses at three rates. At 0 the blur is full size and turned 10 degrees, and the
		// quarters are invisible. At 0.8 the left quarter sits 0.2 × 121 beyond -12.40, and the
		// right quarter is at alpha 0.5. At 1 the lower quarter sits at -12.49 with alpha 2.5.
		tag.SetRate(0);
		Assert.Equal(1f, tag.blur_2.localScale.x, 4);
		Assert.Equal(10f, tag.blur_2.eulerAngles.z, 3);
		Assert.Equal(133.67f, tag.upperQuarter.localPosition.y, 3);
		Assert.Equal(0f, tag.upperQuarter.GetComponent<Image>().color.a);
		tag.SetRate(0.8f);
		Assert.Equal(0.36f, tag.square.localScale.x, 4);
		Assert.Equal(216f, tag.square.eulerAngles.z, 3);
		Assert.Equal(-12.40f - 0.2f * 121, tag.leftQuarter.localPosition.x, 3);
		Assert.Equal(0.5f, tag.rightQuarter.GetComponent<Image>().color.a, 4);
		tag.SetRate(1);
		Assert.Equal(0.2f, tag.blur_4.localScale.x, 4);
		Assert.Equal(-12.49f, tag.lowerQuarter.localPosition.y, 3);
		Assert.Equal(2.5f, tag.lowerQuarter.GetComponent<Image>().color.a, 4);
	}

	[Fact]
	public void CameraUtilLetterboxesAndReverts()
	{
		// Four cameras, one tagged MainCamera, plus a BGCamera whose Canvas/height and
		// Canvas/width children are the bars the adapter switches.
		var cams = new[] { "UICamera", "OverlayCamera", "LevelCamera", "Main" }.Select(n => new GameObject(n).AddComponent<Camera>()).ToArray();
		cams[3].gameObject.tag = "MainCamera";
		var bg = new GameObject("BGCamera");
		GameObject height = Program.Child(bg, "Canvas/height"), width = Program.Child(bg, "Canvas/width");
		CameraUtil.SetOnlyAdaptMainCam(true);
		CameraUtil.Adapt();
		// On the 1920x1080 screen every camera gets a centred band 0.5625 high, starting at y = (1
		// - 0.5625) / 2 = 0.21875. The rects are compared through ToString, that is, at their
		// printed precision.
		Assert.All(cams, c => Assert.Equal(new Rect(0, 0.21875f, 1, 0.5625f).ToString(), c.rect.ToString()));
		Assert.True(height.activeSelf);
		Assert.False(width.activeSelf);
		Assert.Equal(1080, CameraUtil.finalHeight);
		// With CurrentWidth 3 the band turns into full height and 16/27 ≈ 0.593 of the width. The
		// width bar replaces the height bar, and finalWidth carries the screen size.
		CameraUtil.CurrentWidth = 3;
		CameraUtil.Adapt();
		Assert.Equal(1f, cams[0].rect.height);
		Assert.Equal(16f / 27, cams[0].rect.width, 4);
		Assert.False(height.activeSelf);
		Assert.True(width.activeSelf);
		Assert.Equal(1920, CameraUtil.finalWidth);
		// Revert gives every camera the full-screen rect again.
		CameraUtil.Revert();
		Assert.All(cams, c => Assert.Equal(new Rect(0, 0, 1, 1).ToString(), c.rect.ToString()));
		CameraUtil.SetOnlyAdaptMainCam(true);
	}

	[Fact]
	public void MeshImageUsesTheMeshScaledIntoTheRect()
	{
		// Without a sprite the image draws a plain quad over the 200x100 rect, so the x positions
		// are -100 and 100, twice each.
		var image = Rect("mesh", 200, 100).AddComponent<MeshImage>();
		Canvas.ForceUpdateCanvases();
		Assert.Equal(new[] { -100f, -100f, 100f, 100f }, image.canvasRenderer.vertices.Select(v => v.position.x));
		image.sprite = new Sprite();
		// The expected vertices map each mesh unit to 10 rect units from the lower-left corner.
		// For example, (19, 9) becomes (-100 + 190, -50 + 90) = (90, 40). The indices pass through
		// unchanged.
		image.mesh = new Mesh { vertices = new[] { new Vector3(0, 0), new Vector3(0, 9), new Vector3(19, 9) }, uv = new Vector2[3], triangles = new[] { 0, 1, 2 } };
		Canvas.ForceUpdateCanvases();
		var verts = image.canvasRenderer.vertices.Select(v => (Vector2)v.position).ToArray();
		Assert.Equal(new[] { new Vector2(-100, -50), new Vector2(-100, 40), new Vector2(90, 40) }, verts);
		Assert.Equal(new[] { 0, 1, 2 }, image.canvasRenderer.indices);
		// Setting rawSpriteSize resizes the RectTransform to match.
		image.rawSpriteSize = new Vector2(40, 30);
		Assert.Equal(new Vector2(40, 30), image.rectTransform.sizeDelta);
	}

	[Fact]
	public void NoDrawingGraphicDrawsNothing()
	{
		var g = Rect("hit", 100, 100).AddComponent<NoDrawingGraphic>();
		// Even with every dirty flag raised and the canvas rebuilt, the graphic emits no vertices.
		g.SetVerticesDirty();
		g.SetAllDirty();
		Canvas.ForceUpdateCanvases();
		Assert.Empty(g.canvasRenderer.vertices);
	}

	[Fact]
	public void GrayScaleMaterialOnImagesAndTexts()
	{
		var go = new GameObject("panel");
		var own = go.AddComponent<Image>();
		var hidden = Program.Child(go, "hidden", typeof(Image)).GetComponent<Image>();
		hidden.gameObject.SetActive(false);
		var label = Program.Child(go, "label", typeof(Text)).GetComponent<Text>();
		// UIGrayScale gives the root Image a UI/GrayScale material carrying UIConst.GrayScale. In
		// recursive mode that same instance is shared with every Image and Text below, including
		// inactive ones.
		var gray = go.AddComponent<UIGrayScale>();
		var m = own.material;
		Assert.Equal("UI/GrayScale", m.shader.name);
		Assert.Equal(UIConst.GrayScale, m.GetColor("_GrayScale"));
		Assert.Same(m, hidden.material);
		Assert.Same(m, label.material);
		// Turning recursion off gives the root a new gray material of its own and returns the
		// children to the default material. Disabling the component then restores the default on
		// the root as well.
		gray.recursive = false;
		Assert.NotSame(m, own.material);
		Assert.Equal("UI/GrayScale", own.material.shader.name);
		Assert.Same(Graphic.defaultGraphicMaterial, label.material);
		gray.enabled = false;
		Assert.Same(Graphic.defaultGraphicMaterial, own.material);
	}

	[Fact]
	public void SeaAnimSetsAnimTime()
	{
		var r = new GameObject("sea").AddComponent<Renderer>();
		r.sharedMaterial = new Material(Shader.Find("Sea"));
		r.gameObject.AddComponent<SeaAnim>();
		// After one frame, _AnimTime holds Time.time × 0.05 wrapped at 10.
		Host.Tick();
		Assert.Equal(Time.time * 0.05f % 10f, r.sharedMaterial.GetFloat("_AnimTime"));
	}

	[Fact]
	public void WebCamPlaysSwitchesAndTakes()
	{
		// With no camera device, the first frame logs a warning, and Take reports false through
		// takeCallback.
		var none = new GameObject("none").AddComponent<WebCam>();
		bool? taken = null;
		none.takeCallback = ok => taken = ok;
		var warnings = Host.Logs(LogType.Warning, () => Host.Tick());
		Assert.Contains("没有摄像头设备", warnings);
		none.Take(bytes => { });
		Assert.False(taken);

		// With two devices the component starts playing the first one. Each SwitchCam moves to the
		// next device and wraps from the last back to the first.
		WebCamTexture.devices = new[] { new WebCamDevice { name = "back" }, new WebCamDevice { name = "front" } };
		var go = Rect("cam", 10, 10);
		var raw = go.AddComponent<RawImage>();
		raw.material = new Material(Shader.Find("UI/Default"));
		var cam = go.AddComponent<WebCam>();
		cam.takeCallback = ok => taken = ok;
		Host.Tick();
		var tex = (WebCamTexture)raw.material.mainTexture;
		Assert.True(tex.isPlaying);
		cam.SwitchCam();
		Assert.Equal("front", tex.deviceName);
		cam.SwitchCam();
		Assert.Equal("back", tex.deviceName);
		byte[] png = null;
		// Take does not capture within the call. The bytes arrive on the next frame with the
		// expected header, followed by takeCallback(true).
		cam.Take(b => png = b);
		Assert.Null(png);
		Host.Tick();
		Assert.Equal(new byte[] { 137, 80, 78, 71 }, png.Take(4));
		Assert.True(taken);
		// A 180-degree rotation is undone by flipping both texture axes. Scale (-1, -1) with
		// offset (1, 1) maps UV 0..1 onto 1..0.
		tex.videoRotationAngle = 180;
		Host.Tick();
		Assert.Equal(new Vector2(-1, -1), raw.material.mainTextureScale);
		Assert.Equal(new Vector2(1, 1), raw.material.mainTextureOffset);
		// Destroying the object stops the camera texture.
		UnityEngine.Object.Destroy(go);
		Assert.False(tex.isPlaying);
	}

	[Fact]
	public void ShareResultsReachThePendingCallback()
	{
		var go = new GameObject("share");
		var wb = go.AddComponent<WBManager>();
		var wx = go.AddComponent<WXManager>();
		var got = new List<string>();
		Action<bool, int> cb = (ok, code) => got.Add(ok + " " + code);
		// In this environment both managers answer failure with code 0 at once.
		wb.Share("t", "i", cb);
		wx.Share("t", "i", cb);
		Assert.Equal(new[] { "False 0", "False 0" }, got);
		got.Clear();

		// A result with no pending callback is dropped.
		go.SendMessage("OnWeiboShare", "{\"code\":\"0\"}");
		Assert.Empty(got);
		// Writes the private shareCallBack field directly to mark a share as pending.
		foreach (var mgr in new MonoBehaviour[] { wb, wx })
			mgr.GetType().GetField("shareCallBack", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mgr, cb);
		// Malformed JSON is logged as one exception and reaches no callback.
		var errors = Host.Logs(LogType.Exception, () => go.SendMessage("OnWeiXinShare", "{bad"));
		Assert.Contains("json 转 dictionary 异常", Assert.Single(errors));
		// Each pending callback fires once, with (code is 0, code), and is then cleared, so the
		// second Weibo result adds nothing.
		go.SendMessage("OnWeiboShare", "{\"code\":\"0\"}");
		go.SendMessage("OnWeiXinShare", "{\"code\":\"-2\"}");
		go.SendMessage("OnWeiboShare", "{\"code\":\"0\"}");
		Assert.Equal(new[] { "True 0", "False -2" }, got);
	}
}
