using UnityEngine;

/// <summary>
/// Pinch zoom for the transform given to SetZoomTarget. It must be set before two touches arrive.
/// </summary>
public class MultiTouchZoom : MonoBehaviour
{
    public float maxZoom = 2f;
	public float minZoom = .5f;
	public float zoomSpeed = 0.05f;
    private Transform _tf;

	void Start () {
	
	}

    public void SetZoomTarget(Transform tf)
    {
        _tf = tf;
    }

    void Update() {
        // If there are two touches on the device...
        if (Input.touchCount == 2)
        {
            Touch touch0 = Input.GetTouch(0);
            Touch touch1 = Input.GetTouch(1);

            // Find the position in the previous frame of each touch.
            Vector2 track0PrevPos = touch0.position - touch0.deltaPosition;
            Vector2 track1PrevPos = touch1.position - touch1.deltaPosition;

            // Find the magnitude of the vector (the distance) between the touches in each frame.
            float prevTouchDeltaMag = (track0PrevPos - track1PrevPos).magnitude;
            float tochDeltaMag = (touch0.position - touch1.position).magnitude;

            // Find the difference in the distances between each frame.
            float deltaMagnitudeDiff = prevTouchDeltaMag - tochDeltaMag;
            Vector3 dstScale = this._tf.localScale;
            // Change the target's scale based on the change in distance between the touches.
            float updateScaleValue = deltaMagnitudeDiff * zoomSpeed;
            float toScale = dstScale.x - updateScaleValue;
            // Only x is tested. A step leaving [minZoom, maxZoom) is dropped whole rather than
            // clamped.
            if (toScale < minZoom || toScale >= maxZoom)
            {
                //nothing to do
            }
            else
            {
                dstScale -= new Vector3(updateScaleValue, updateScaleValue, 0);
                this._tf.localScale = dstScale;
            }
        }
    }
}
