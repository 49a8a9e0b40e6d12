using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class EventTriggerListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private Action<GameObject, PointerEventData> onPointDown;
    private Action<GameObject, PointerEventData> onPointUp;

    public void AddPointDownFunc(Action<GameObject, PointerEventData> func)
    {
        onPointDown += func;
    }

    public void AddPointUpFunc(Action<GameObject, PointerEventData> func)
    {
        onPointUp += func;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (onPointDown != null) onPointDown(gameObject, eventData);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onPointUp != null) onPointUp(gameObject, eventData);
    }
}
