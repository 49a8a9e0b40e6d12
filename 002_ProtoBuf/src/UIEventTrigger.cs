/*
 * Forwards calls to DidEnter, DidExit and OnCustom onto matching UnityEvents, so listeners wired
 * in the Inspector or in code receive them.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;


public class UIEventTrigger : MonoBehaviour
{
    public UnityEvent didEnter = new UnityEvent();
    public UnityEvent didExit = new UnityEvent();
    public UICustomEvent uiEvent = new UICustomEvent();

    public class UICustomEvent : UnityEvent<string> { }

    void DidEnter()
    {
        didEnter.Invoke();
    }

    void DidExit()
    {
        didExit.Invoke();
    }

    void OnCustom(string info)
    {
        uiEvent.Invoke(info);
    }
}
