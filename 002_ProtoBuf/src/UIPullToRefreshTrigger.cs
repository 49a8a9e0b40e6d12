/*
 * Reports pull distance on a vertical ScrollRect on the same object and fires top or bottom
 * refresh events. At an edge, OnDrag reports the pull as a fraction of dist. OnEndDrag fires a
 * refresh if the full dist was reached, then resets the reported value to zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UIPullToRefreshTrigger : MonoBehaviour, IDragHandler, IEndDragHandler
{
    public float dist;

    private ScrollRect scrollRect;

    public UnityEvent onRefreshTop = new UnityEvent();
    public UnityEvent onRefreshBottom = new UnityEvent();
    public PullEvent onValueChanged = new PullEvent();
    public UnityEvent onDragEnd = new UnityEvent();

    public class PullEvent : UnityEvent<float> { }

    private void Awake()
    {
        scrollRect = GetComponent<ScrollRect>();
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (scrollRect.verticalNormalizedPosition >= 1f)
        {
            // At the top, dragging down (press y above current y) gives a positive pull capped at
            // dist: with dist 100, a 150-unit drag reports 1.
            float delta = Mathf.Min(Mathf.Max(0f, eventData.pressPosition.y - eventData.position.y), dist);

            onValueChanged.Invoke(delta / dist);
        }
        else if (scrollRect.verticalNormalizedPosition <= 0f)
        {
            // At the bottom the pull is negative, from -dist to 0, so upward drags report down to
            // -1.
            float delta = Mathf.Min(Mathf.Max(-dist, eventData.pressPosition.y - eventData.position.y), 0f);

            onValueChanged.Invoke(delta / dist);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        onDragEnd.Invoke();

        if (scrollRect.verticalNormalizedPosition >= 1f)
        {
            float delta = Mathf.Min(Mathf.Max(0f, eventData.pressPosition.y - eventData.position.y), dist);
            if (delta >= dist)
            {
                onRefreshTop.Invoke();
            }
        }
        else if (scrollRect.verticalNormalizedPosition <= 0f)
        {
            float delta = Mathf.Min(Mathf.Max(-dist, eventData.pressPosition.y - eventData.position.y), 0f);
            if (delta <= -dist)
            {
                onRefreshBottom.Invoke();
            }
        }

        onValueChanged.Invoke(0f);
    }
}
