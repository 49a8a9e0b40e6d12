/*
 * Scales its RectTransform each frame by a two-finger pinch, clamped between minZoom and maxZoom.
 * While pinching, it turns off the parent's ScrollRect and snaps the scroll position to whichever
 * corner or edge of the content has moved inside the parent's bounds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zoom : MonoBehaviour
{
	public float maxZoom = 1;
	public float minZoom = 1;

	public bool pinching = false;

	/// <summary>
	/// 上次两指之间的距离
	/// </summary>
	private float lastDistance;
	private RectTransform rtf;
	private RectTransform parentRtf;
	private ScrollRect scrollRect;
	// Use this for initialization
	void Start ()
	{
		rtf = (RectTransform) transform;
		parentRtf = (RectTransform)transform.parent;
		scrollRect = transform.parent.GetComponent("ScrollRect") as ScrollRect;
	}
	
	// Update is called once per frame
	void Update ()
    {
		Touch[] ts = Input.touches;
		// With fewer than two touches the pinch ends, so the next two-touch frame only records a
		// starting distance instead of scaling against a stale one.
		if (Input.touchCount < 2)
		{
			if (null != scrollRect)
			{
				if (!scrollRect.enabled)
					scrollRect.enabled = true;
			}

			pinching = false;
		}else{

			float distance = (ts[0].position - ts[1].position).magnitude;
			if (!pinching)
			{
				lastDistance = distance;
				pinching = true;
			}else{
				// Scale follows the change in finger spread since the last frame, not since the
				// pinch began.
				float delta = distance - lastDistance;
				lastDistance = distance;
				SetScale(delta);
			}
		}
	}

	void SetScale(float delta)
	{
		Vector3[] corners = new Vector3[4];
		rtf.GetWorldCorners(corners);

		Vector3[] parentCorners = new Vector3[4];
		parentRtf.GetWorldCorners(parentCorners);

		if (null != scrollRect)
		{
			if (scrollRect.enabled)
				scrollRect.enabled = false;

			// World corners come bottom-left, top-left, top-right, bottom-right. A content corner
			// inside the parent's matching corner pins the scroll there; otherwise one edge inside
			// pins only that axis.
			if (corners[0].x > parentCorners[0].x && corners[0].y > parentCorners[0].y)
			{
				scrollRect.normalizedPosition = new Vector2(0, 0);
			}
			else if (corners[1].x > parentCorners[1].x && corners[1].y < parentCorners[1].y)
			{
				scrollRect.normalizedPosition = new Vector2(0, 1);
			}
			else if (corners[2].x < parentCorners[2].x && corners[2].y < parentCorners[2].y)
			{
				scrollRect.normalizedPosition = new Vector2(1, 1);
			}
			else if (corners[3].x < parentCorners[3].x && corners[3].y > parentCorners[3].y)
			{
				scrollRect.normalizedPosition = new Vector2(1, 0);
			}else{
				if (corners[0].x > parentCorners[0].x)
				{
					scrollRect.normalizedPosition = new Vector2(0, scrollRect.normalizedPosition.y);
				}
				else if (corners[1].y < parentCorners[1].y)
				{
					scrollRect.normalizedPosition = new Vector2(scrollRect.normalizedPosition.x, 1);
				}
				else if(corners[2].x < parentCorners[2].x)
				{
					scrollRect.normalizedPosition = new Vector2(1, scrollRect.normalizedPosition.y);
				}
				else if (corners[3].y > parentCorners[3].y)
				{
					scrollRect.normalizedPosition = new Vector2(scrollRect.normalizedPosition.x, 0);
				}
			}
		}

		Vector3 localScale = transform.localScale;
		
		// Example: fingers spreading 200 pixels in one frame add 0.2 to the scale, but with the
		// default limits of 1 and 1 the scale stays 1.
		float scalex = Mathf.Clamp(localScale.x + delta / 1000, minZoom, maxZoom);
		float scaley = Mathf.Clamp(localScale.y + delta / 1000, minZoom, maxZoom);
		transform.localScale = new Vector3(scalex, scaley, scaley);
	}
}
