/*
 * Shows the first camera device on this object's RawImage, lets the user cycle through devices,
 * and captures the screen as PNG bytes in a coroutine. Start creates the WebCamTexture that the
 * other methods check first. Update flips the material's UVs when the feed reports a 180°
 * rotation. Take hands the PNG to a save action supplied by the caller and reports the outcome
 * through takeCallback. OnDestroy stops and frees the texture.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Collections;

  
public class WebCam : MonoBehaviour
{
    private WebCamTexture _webCamTexture;      //声明相机结构体
    private int _deviceIndex = 0;   //索引记录
    private int _deviceNum = 0;     //相机数量
    private Material _material;     //材质球，用于旋转贴图
    private Vector2 _texScale;
    private Vector2 _texOffset;

    private bool _capturing = false;

    public delegate void TakeCallback(bool success);

    public TakeCallback takeCallback;

    // Use this for initialization
    void Start()
    {

        _deviceNum = WebCamTexture.devices.Length;
        _deviceIndex = 0;
        if (_deviceNum <= 0)
        {
            LuaInterface.Debugger.LogWarning("没有摄像头设备");
            return;
        }

        try
        {
            //获取摄像头权限
            _webCamTexture = new WebCamTexture(WebCamTexture.devices[_deviceIndex].name, Screen.width, Screen.height);
            _webCamTexture.Play();
            RawImage rawImage = GetComponent<RawImage>();
            rawImage.material.mainTexture = _webCamTexture;
            _material = rawImage.material;
        }
        catch (System.Exception)
        {
            LuaInterface.Debugger.LogWarning("相机初始化失败");
        }
    }

    //切换摄像头
    public void SwitchCam()
    {
        if (!_webCamTexture) return;
        _webCamTexture.Stop();
        // The texture exists only when Start found at least one device, so the modulus is never
        // zero; with two devices the index goes 0, 1, 0.
        _deviceIndex = (_deviceIndex + 1) % _deviceNum;
        _webCamTexture.deviceName = WebCamTexture.devices[_deviceIndex].name;
        _webCamTexture.Play();
    }

    IEnumerator TakeScreenshot(UnityAction<byte[]> saveAction)
    {
        if (!_webCamTexture)
        {
            if (takeCallback != null)
                takeCallback.Invoke(false);
            yield break;
        }

        _capturing = true;
        // Waiting for the end of the frame lets ReadPixels copy the fully drawn screen, which
        // holds everything rendered, not just the camera image.
        yield return new WaitForEndOfFrame();
        Texture2D tex = new Texture2D(Screen.width, Screen.height);

        tex.ReadPixels(new Rect(0f, 0f, Screen.width, Screen.height), 0, 0, true);
        var bytes = tex.EncodeToPNG();
        tex.Apply();
        // The PNG bytes are already encoded, so the texture can be destroyed before the save runs.
        Destroy(tex);

        bool saved = true;
        try
        {
            // A failed save is logged and reported to the callback below.
            saveAction.Invoke(bytes);
        }
        catch (System.Exception)
        {
            Debug.LogError("保存图片失败!");
            saved = false;
        }
        _capturing = false;

        if (takeCallback != null)
            takeCallback.Invoke(saved);
    }

    public void Take(UnityAction<byte[]> saveAction)
    {
        StartCoroutine(TakeScreenshot(saveAction));
    }

    void OnDestroy()
    {
        if (!_webCamTexture) return;
        _webCamTexture.Stop();
        Destroy(_webCamTexture);
    }

    //更新旋转贴图
    void Update()
    {
        if (!_webCamTexture)
        {
            return;
        }
        if (_webCamTexture.videoRotationAngle == 180)
        {
            // A scale of -1 with an offset of 1 maps each coordinate u to 1 - u, so u = 0.25
            // samples 0.75 and the image turns 180°; any other angle keeps the identity mapping.
            _texScale.x = _texScale.y = -1;
            _texOffset.x = _texOffset.y = 1;
        }
        else
        {
            _texScale.x = _texScale.y = 1;
            _texOffset.x = _texOffset.y = 0;
        }
        _material.mainTextureScale = _texScale;
        _material.mainTextureOffset = _texOffset;
    }
}
