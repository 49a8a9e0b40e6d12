/*
 * Sets up a new screen-sized render texture for the camera and shows it on this object's RawImage.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideManager : MonoBehaviour
{
    void Start()
    {
        Camera cameraPoint = GetComponent<Camera>();
        // Releases the existing texture before the camera is given a new one of matching screen
        // size.
        cameraPoint.targetTexture.Release();
        RenderTexture rendTemp = new RenderTexture(Screen.width, Screen.height, 8);
        GetComponent<RawImage>().texture = rendTemp;
        cameraPoint.targetTexture = rendTemp;
    }
}
