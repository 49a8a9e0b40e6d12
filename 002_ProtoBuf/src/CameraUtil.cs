/*
 * Fits cameras into a centred band of the window at a target aspect ratio and switches matching
 * background bars on the "BGCamera/Canvas" object. Adapt looks up three cameras by name, plus
 * Camera.main, and passes each to AdaptTo with either the live screen aspect or the fixed
 * AspectRatio. AdaptTo compares that aspect with CurrentWidth/CurrentHeight, sets the camera's
 * viewport rect and records finalWidth/finalHeight. Revert resets all four cameras to the full
 * viewport.
 */
using UnityEngine;
using UnityEngine.UI;

public sealed class CameraUtil
{
	public static bool AutoAdapt = true;
 	public static int CurrentWidth = 1;
	public static int CurrentHeight = 1;
	public static float AspectRatio = 1.7777778f;
	public static int finalWidth = Screen.width;
	public static int finalHeight = Screen.height;
	private static bool OnlyAdaptMainCam = true;
	public static void Adapt()
	{
		Camera cameraUI = GameObject.Find("UICamera").GetComponent<Camera>();
		Camera cameraOverlay = GameObject.Find("OverlayCamera").GetComponent<Camera>();
		Camera cameraLevel = GameObject.Find("LevelCamera").GetComponent<Camera>();
		Camera cameraMain = Camera.main;
		// The cast keeps the division from being integer division.
		float aspectTmp = (float)Screen.width/Screen.height;
		if(OnlyAdaptMainCam)
		{
			AdaptTo(cameraUI,aspectTmp);
			AdaptTo(cameraOverlay,aspectTmp);
			AdaptTo(cameraLevel,aspectTmp);
		}else{
			AdaptTo(cameraUI,AspectRatio);
			AdaptTo(cameraOverlay,AspectRatio);
			AdaptTo(cameraLevel,AspectRatio);
		}
		// The main camera always uses the fixed AspectRatio, whatever the mode.
		AdaptTo(cameraMain,AspectRatio);
	}
	public static void AdaptTo(Camera camera,float aspect)
	{
		float cur = (float)CurrentWidth/CurrentHeight;
		if(cur<=aspect)
		{
			float x = 0,y = 1;
			// Example: cur 1 and aspect 1.7778 give height 0.5625 and startY 0.21875, a band
			// centred vertically.
			float height = Mathf.Clamp01(y*cur/aspect);
			float startY=Mathf.Clamp01((1-height)/2);
			camera.rect = new Rect(x,startY,y,height);
			GameObject.Find("BGCamera/Canvas").transform.Find("height").gameObject.SetActive(true);
			GameObject.Find("BGCamera/Canvas").transform.Find("width").gameObject.SetActive(false);
			finalWidth = Screen.width;
			finalHeight = (int)(Screen.width/aspect);
		}else{
			float x = 0,y = 1;
			// Example: cur 2 and aspect 1.7778 give width 0.8889 and startX 0.0556, a band centred
			// horizontally.
			float width = Mathf.Clamp01(y*aspect/cur);
			float startX=Mathf.Clamp01((1-width)/2);
			camera.rect = new Rect(startX,x,width,y);
			GameObject.Find("BGCamera/Canvas").transform.Find("height").gameObject.SetActive(false);
			GameObject.Find("BGCamera/Canvas").transform.Find("width").gameObject.SetActive(true);
			finalHeight = Screen.height;
			finalWidth = (int)(Screen.height*aspect);
		}
	}
	public static void Revert()
	{
		Camera cameraUI = GameObject.Find("UICamera").GetComponent<Camera>();
		Camera cameraOverlay = GameObject.Find("OverlayCamera").GetComponent<Camera>();
		Camera cameraLevel = GameObject.Find("LevelCamera").GetComponent<Camera>();
		Camera cameraMain = Camera.main;
		cameraUI.rect = new Rect(0,0,1,1);
		cameraOverlay.rect = new Rect(0,0,1,1);
		cameraLevel.rect = new Rect(0,0,1,1);
		cameraMain.rect = new Rect(0,0,1,1);
	}
	public static void SetOnlyAdaptMainCam(bool value)
	{
		OnlyAdaptMainCam = value;
		// Resets to 1x1, so cur in AdaptTo becomes 1 again.
		CurrentWidth = 1;
		CurrentHeight = 1;
	}
} 
