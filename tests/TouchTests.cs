/*
 * Drives the touch and guide components with hand-made pointer events, scripted touches from
 * Input.SetTouches, and fixed frames. At builds pointer data with a current and a press position,
 * and T builds a touch with a horizontal delta. Dispose clears the touches and ticks once so no
 * component still reads them, then clears the scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class TouchTests : IDisposable
{
	public void Dispose() { Input.SetTouches(); Host.Tick(); Host.ClearScene(); }

	static PointerEventData At(float x, float y, float px = 0, float py = 0) { return new PointerEventData { position = new Vector2(x, y), pressPosition = new Vector2(px, py) }; }
	static Touch T(float x, float y, float dx = 0) { return new Touch { position = new Vector2(x, y), deltaPosition = new Vector2(dx, 0) }; }

	[Fact]
	public void GuideClonesTheTargetAndForwardsInput()
	{
		// The guide places its clones under OverlayCamera/Overlay/UIOverlay, so the fact builds
		// that path.
		var overlay = Program.Child(new GameObject("OverlayCamera", typeof(RectTransform)), "Overlay/UIOverlay");
		var canvas = new GameObject("UIMain", typeof(RectTransform));
		var guideGo = new GameObject("guide", typeof(RectTransform));
		Program.Child(guideGo, "finger");
		var guide = guideGo.AddComponent<GuideFollowTarget>();
		var log = new List<string>();
		guide.onClick.AddListener(() => log.Add("guide"));

		var btn = Program.Child(canvas, "btn", typeof(Button));
		btn.transform.position = new Vector3(100, 50, 0);
		btn.GetComponent<Button>().onClick.AddListener(() => log.Add("target"));
		// setTarget copies the button into the overlay at the same world position and moves the
		// finger onto the copy.
		guide.setTarget((RectTransform)btn.transform, -1, (int)ListenerType.Button);
		var clone = guide.cloneTarget;
		Assert.Same(overlay.transform, clone.transform.parent);
		Assert.Equal(new Vector3(100, 50, 0), clone.transform.position);
		Assert.Same(clone.transform, guide.finger.parent);
		Assert.True(guide.finger.gameObject.activeSelf);
		// A click on the copy runs the real button's listeners first, then the guide's onClick.
		// The copy is then destroyed, and the finger returns to the guide.
		clone.GetComponent<Button>().onClick.Invoke();
		Assert.Equal(new[] { "target", "guide" }, log);
		Assert.True(clone == null);
		Assert.Same(guideGo.transform, guide.finger.parent);
		// With the delegate off, only the guide's own onClick runs.
		guide.setEnableDelegate(false);
		guide.setTarget((RectTransform)btn.transform, -1, (int)ListenerType.Button);
		guide.cloneTarget.GetComponent<Button>().onClick.Invoke();
		Assert.Equal(new[] { "target", "guide", "guide" }, log);
		Assert.True(guide.cloneTarget == null);
		guide.setEnableDelegate(true);
		log.Clear();

		var tg = Program.Child(canvas, "tg", typeof(Toggle)).GetComponent<Toggle>();
		tg.isOn = true;
		tg.onValueChanged.AddListener(on => log.Add("toggle " + on));
		// Index 2 sets the finger scale to 0.5.
		guide.setTarget((RectTransform)tg.transform, 2, (int)ListenerType.Toggle);
		Assert.Equal(0.5f, guide.finger.localScale.x);
		// Switching the copy off is ignored. Switching it on forwards True to the real toggle's
		// listeners, and then the guide fires.
		guide.cloneTarget.GetComponent<Toggle>().isOn = false;
		Assert.Empty(log);
		guide.cloneTarget.GetComponent<Toggle>().isOn = true;
		Assert.Equal(new[] { "toggle True", "guide" }, log);
		Assert.True(guide.cloneTarget == null);
		log.Clear();

		var etl = Program.Child(canvas, "etl", typeof(EventTriggerListener)).GetComponent<EventTriggerListener>();
		etl.AddPointDownFunc((go, d) => log.Add("down"));
		etl.AddPointUpFunc((go, d) => log.Add("up"));
		guide.setTarget((RectTransform)etl.transform, -1, (int)ListenerType.EventTriggerListener);
		var cloneEtl = guide.cloneTarget.GetComponent<EventTriggerListener>();
		// For an EventTriggerListener, pointer-down forwards and fires the guide but keeps the
		// copy. Only pointer-up ends the step.
		cloneEtl.OnPointerDown(At(1, 1));
		Assert.Equal(new[] { "down", "guide" }, log);
		Assert.False(guide.cloneTarget == null);
		cloneEtl.OnPointerUp(At(1, 1));
		Assert.Equal(new[] { "down", "guide", "up" }, log);
		Assert.True(guide.cloneTarget == null);
		log.Clear();

		var stick = Program.Child(canvas, "stick/Area").transform.parent;
		// For a stick, the Area child is hidden on setTarget and shown again on the first
		// pointer-down on the copy.
		guide.setTarget((RectTransform)stick, -1, (int)ListenerType.Stick);
		Assert.False(stick.Find("Area").gameObject.activeSelf);
		guide.cloneTarget.GetComponent<EventTriggerListener>().OnPointerDown(At(1, 1));
		Assert.True(stick.Find("Area").gameObject.activeSelf);
		Assert.Equal(new[] { "guide" }, log);

		GameObject found = null;
		int timeouts = 0;
		guide.onTargetFound.AddListener(go => found = go);
		guide.onTimeout.AddListener(() => timeouts++);
		// A one-second timeout at 1/60 s per frame. The search finds the object created after 20
		// frames. The next search times out once, between frame 50 (about 0.83 s) and frame 80
		// (about 1.33 s).
		guide.setTimeout(1);
		guide.searchTarget("/later/obj");
		Host.Tick(20);
		var later = Program.Child(new GameObject("later"), "obj");
		Host.Tick(20);
		Assert.Same(later, found);
		guide.searchTarget("/never");
		Host.Tick(50);
		Assert.Equal(0, timeouts);
		Host.Tick(30);
		Assert.Equal(1, timeouts);
	}

	[Fact]
	public void GuideManagerRendersToAScreenSizedTexture()
	{
		var go = new GameObject("guideCamera");
		var cam = go.AddComponent<Camera>();
		// The camera's 8x8 texture is released and replaced by a screen-sized one, which the
		// RawImage then shows.
		var old = cam.targetTexture = new RenderTexture(8, 8, 8);
		var raw = go.AddComponent<RawImage>();
		go.AddComponent<GuideManager>();
		Host.Tick();
		Assert.False(old.IsCreated());
		Assert.Same(cam.targetTexture, raw.texture);
		Assert.Equal(Screen.width, raw.texture.width);
		Assert.Equal(Screen.height, raw.texture.height);
	}

	[Fact]
	public void LevelSwitcherPlacesAndSnaps()
	{
		var go = new GameObject("levels", typeof(RectTransform));
		var scroll = go.AddComponent<ScrollRect>();
		scroll.content = (RectTransform)Program.Child(go, "content").transform;
		for (int i = 0; i < 5; i++) Program.Child(go, "content/level" + i, typeof(CanvasRenderer));
		var sw = go.AddComponent<LevelSwitcher>();
		sw.episodeHeight = 100;
		scroll.onValueChanged.AddListener(sw.UpdateEpisodes);
		var changes = new List<int>();
		sw.onLevelChanged.AddListener(changes.Add);
		Host.Tick();
		// Five levels 100 high at scroll position 0. Child 4 sits at y 50. Child 3 sits at 150 -
		// 100/3 ≈ 116.7 and is scaled to 2/3.
		Transform first = scroll.content.GetChild(4), second = scroll.content.GetChild(3);
		Assert.Equal(50f, first.localPosition.y, 3);
		Assert.Equal(150f - 100f / 3, second.localPosition.y, 3);
		Assert.Equal(2f / 3, second.localScale.x, 3);
		// Scrolling to 0.25 moves child 4 up by a third of a step and fades it out completely.
		scroll.verticalNormalizedPosition = 0.25f;
		Assert.Equal(50f + 100f / 3, first.localPosition.y, 3);
		Assert.Equal(0f, first.GetComponent<CanvasRenderer>().GetAlpha());

		// Ending a drag snaps to the nearest level. 0.6 × 4 = 2.4 gives level 2 and position 2 / 4
		// = 0.5, reached over the following frames. onLevelChanged fires once.
		scroll.verticalNormalizedPosition = 0.6f;
		sw.OnEndDrag(At(0, 0));
		Assert.Equal(new[] { 2 }, changes);
		Host.Tick(20);
		Assert.Equal(0.5f, scroll.verticalNormalizedPosition, 3);
		sw.OnEndDrag(At(0, 0));
		// switchToLevel moves to 4 / 4 = 1 without raising onLevelChanged.
		sw.switchToLevel(4);
		Host.Tick(20);
		Assert.Equal(1f, scroll.verticalNormalizedPosition, 3);
		Assert.Equal(4, sw.currentLevel);
		Assert.Equal(new[] { 2 }, changes);
		sw.switchToLevel(0);
		// A drag stops the running switch, so the position stays at 1.
		sw.OnDrag(At(0, 0));
		Host.Tick(20);
		Assert.Equal(1f, scroll.verticalNormalizedPosition, 3);

		// With one level left, the rebuilt switcher snaps to 0.
		for (int i = 4; i > 0; i--) UnityEngine.Object.Destroy(scroll.content.GetChild(i).gameObject);
		sw.buildSwitcher();
		sw.OnEndDrag(At(0, 0));
		Host.Tick(20);
		Assert.Equal(0f, scroll.verticalNormalizedPosition, 3);
	}

	[Fact]
	public void LongPressRaisesItsEvents()
	{
		var trig = new GameObject("press").AddComponent<UILongPressTrigger>();
		var log = new List<string>();
		float progress = 0;
		trig.onPressed.AddListener(() => log.Add("pressed"));
		trig.onReleased.AddListener(() => log.Add("released"));
		trig.onLongPressed.AddListener(() => log.Add("long"));
		trig.onClicked.AddListener(() => log.Add("clicked"));
		trig.onLongPressProgress.AddListener(p => progress = p);

		trig.OnPointerDown(At(10, 10));
		// After 30 frames (0.5 s), progress is between 0.6 and 0.65. After 60 frames, the long
		// press fires once with progress 1.
		Host.Tick(30);
		Assert.Equal(new[] { "pressed" }, log);
		Assert.InRange(progress, 0.6f, 0.65f);
		Host.Tick(30);
		Assert.Equal(new[] { "pressed", "long" }, log);
		Assert.Equal(1f, progress);
		log.Clear();

		// Releasing at the press point gives a click. Releasing 20 units away, or after leaving
		// the object, only gives a release.
		trig.OnPointerDown(At(10, 10));
		trig.OnPointerUp(At(10, 10));
		trig.OnPointerDown(At(10, 10));
		trig.OnPointerUp(At(30, 10));
		trig.OnPointerDown(At(10, 10));
		trig.OnPointerExit(At(10, 10));
		trig.OnPointerUp(At(10, 10));
		Assert.Equal(new[] { "pressed", "released", "clicked", "pressed", "released", "pressed", "released" }, log);
		log.Clear();

		// In strict mode the long press needs a live touch near the press point. With no touch it
		// never fires; with a touch 0.5 away it does.
		trig.strict = true;
		trig.OnPointerDown(At(10, 10));
		Host.Tick(60);
		Assert.Equal(new[] { "pressed" }, log);
		Input.SetTouches(T(10.5f, 10));
		trig.OnPointerDown(At(10, 10));
		Host.Tick(60);
		Assert.Equal(new[] { "pressed", "pressed", "long" }, log);
	}

	[Fact]
	public void PullToRefreshNeedsAFullPull()
	{
		var go = new GameObject("list");
		var scroll = go.AddComponent<ScrollRect>();
		var pull = go.AddComponent<UIPullToRefreshTrigger>();
		pull.dist = 100;
		var log = new List<string>();
		pull.onValueChanged.AddListener(v => log.Add(v.ToString()));
		pull.onRefreshTop.AddListener(() => log.Add("top"));
		pull.onRefreshBottom.AddListener(() => log.Add("bottom"));

		scroll.verticalNormalizedPosition = 1;
		// At the top, a 50-unit pull against dist 100 reports 0.5 and resets to 0 on release. A
		// 120-unit pull reports 1, clamped, and refreshes the top.
		pull.OnDrag(At(0, 450, 0, 500));
		pull.OnEndDrag(At(0, 450, 0, 500));
		pull.OnDrag(At(0, 380, 0, 500));
		pull.OnEndDrag(At(0, 380, 0, 500));
		Assert.Equal(new[] { "0.5", "0", "1", "top", "0" }, log);
		log.Clear();
		scroll.verticalNormalizedPosition = 0;
		// At the bottom, an upward pull of 150 reports -1 and refreshes the bottom.
		pull.OnDrag(At(0, 250, 0, 100));
		pull.OnEndDrag(At(0, 250, 0, 100));
		Assert.Equal(new[] { "-1", "bottom", "0" }, log);
	}

	[Fact]
	public void ToggleEventsReportIndexAndInverse()
	{
		var parent = new GameObject("tabs");
		for (int i = 0; i < 2; i++) Program.Child(parent, "tab" + i);
		// The toggle is the third child, so index 2 plus offset 10 gives 12. Rebind after the
		// first frame hooks up the Toggle.
		var ev = Program.Child(parent, "tab2", typeof(UIToggleEvent)).GetComponent<UIToggleEvent>();
		ev.toggleSelectedOfIndexOffset = 10;
		var log = new List<string>();
		ev.onToggleSelectedOfIndex.AddListener(i => log.Add("index " + i));
		ev.onValueChangedInverse.AddListener(v => log.Add("inverse " + v));
		Host.Tick();
		ev.Rebind();
		var toggle = ev.GetComponent<Toggle>();
		toggle.isOn = true;
		toggle.isOn = false;
		// The index is sent only when the toggle switches on. The inverse value is sent on every
		// change.
		Assert.Equal(new[] { "inverse False", "index 12", "inverse True" }, log);
	}

	[Fact]
	public void EventTriggerRelaysMessages()
	{
		var go = new GameObject("relay");
		var trig = go.AddComponent<UIEventTrigger>();
		var log = new List<string>();
		trig.didEnter.AddListener(() => log.Add("enter"));
		trig.didExit.AddListener(() => log.Add("exit"));
		trig.uiEvent.AddListener(s => log.Add("custom " + s));
		// Each message name raises its own event, and OnCustom passes its string along.
		go.SendMessage("DidEnter");
		go.SendMessage("OnCustom", "x");
		go.SendMessage("DidExit");
		Assert.Equal(new[] { "enter", "custom x", "exit" }, log);
	}

	[Fact]
	public void PinchZoomScalesWithinRange()
	{
		var view = new GameObject("view", typeof(RectTransform));
		var scroll = view.AddComponent<ScrollRect>();
		var map = Program.Child(view, "map");
		map.transform.localPosition = new Vector3(20, 0, 0);
		var zoom = map.AddComponent<Zoom>();
		zoom.maxZoom = 2;
		Host.Tick();
		// Two touches 100 apart start a pinch. Spreading them to 300 scales the map to 1.2, turns
		// the ScrollRect off, and sets its horizontal position to 0 while keeping the vertical at
		// 0.5.
		scroll.normalizedPosition = new Vector2(0.5f, 0.5f);
		Input.SetTouches(T(0, 0), T(100, 0));
		Host.Tick();
		Assert.True(zoom.pinching);
		Input.SetTouches(T(0, 0), T(300, 0));
		Host.Tick();
		Assert.Equal(1.2f, map.transform.localScale.x, 3);
		Assert.False(scroll.enabled);
		Assert.Equal(new Vector2(0, 0.5f), scroll.normalizedPosition);
		// A very wide spread is clamped at maxZoom 2. Lifting one finger ends the pinch and turns
		// scrolling back on.
		Input.SetTouches(T(0, 0), T(2000, 0));
		Host.Tick();
		Assert.Equal(2f, map.transform.localScale.x);
		Input.SetTouches(T(0, 0));
		Host.Tick();
		Assert.False(zoom.pinching);
		Assert.True(scroll.enabled);

		var target = new GameObject("target").transform;
		var multi = new GameObject("multi").AddComponent<MultiTouchZoom>();
		multi.SetZoomTarget(target);
		// The second touch moved 10 in this frame. The scale reaches 1.5 and stays there on the
		// next frame with the same touches, so the same touches do not change the scale again.
		Input.SetTouches(T(0, 0), T(110, 0, 10));
		Host.Tick();
		Assert.Equal(1.5f, target.localScale.x, 3);
		Host.Tick();
		Assert.Equal(1.5f, target.localScale.x, 3);
	}
}
