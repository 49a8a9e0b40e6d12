/*
 * Turns pointer down, up and exit callbacks into press, release, click and long-press events.
 * OnPointerDown records the time and position. Update reports progress each frame while the
 * pointer is held and fires the long press once the threshold passes. Up or exit ends the press.
 * Clearing isPointerDown after a long press stops a later pointer-up from releasing or clicking.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UILongPressTrigger : MonoBehaviour,IPointerDownHandler,IPointerExitHandler, IPointerUpHandler
{
    public bool strict = false;

    private bool isPointerDown = false;
    private float touchBeginTime = 0f;
    private Vector2 touchBeginPos;

    public UnityEvent onPressed = new UnityEvent();
    public UnityEvent onReleased = new UnityEvent();
    public UnityEvent onLongPressed = new UnityEvent();
    public UnityEvent onClicked = new UnityEvent();

    public LongPressProgressEvent onLongPressProgress = new LongPressProgressEvent();
    public class LongPressProgressEvent : UnityEvent<float> { }

    public float longPressThreshold = 0.8f;

    public void OnPointerDown(PointerEventData eventData)
    {
        isPointerDown = true;
        touchBeginTime = Time.time;
        touchBeginPos = eventData.position;

        onPressed.Invoke();
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (isPointerDown)
        {
            onReleased.Invoke();
            touchBeginPos = Vector2.zero;
            isPointerDown = false;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (isPointerDown)
        {
            onReleased.Invoke();

            // A click needs the release within 0.1 units of the press point; a longer drag only
            // releases.
            if (Vector2.Distance(eventData.position,touchBeginPos) < 0.1f)
            {
                onClicked.Invoke();
            }
            touchBeginPos = Vector2.zero;
            isPointerDown = false;
        }
    }

    void Update()
    {
        if (isPointerDown)
        {
            // Progress is elapsed time over the threshold, clamped: 0.4 s held at 0.8 reports 0.5.
            onLongPressProgress.Invoke(Mathf.Clamp((Time.time - touchBeginTime) / longPressThreshold, 0f, 1f));

            if (Time.time - touchBeginTime >= longPressThreshold)
            {
                // Strict mode also needs a touch still within 1 unit of the start.
                if (!strict || (Input.touchCount > 0 && Vector3.Distance(touchBeginPos, Input.GetTouch(0).position) < 1f))
                {
                    onLongPressed.Invoke();
                }
                isPointerDown = false;
            }
        }
    }
}
