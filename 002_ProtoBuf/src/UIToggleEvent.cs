/*
 * Relays the attached Toggle's changes as two events: the inverse of the new value, and, when it
 * turns on, this object's sibling index plus an offset.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;

[RequireComponent(typeof(Toggle))]
public class UIToggleEvent : MonoBehaviour
{
    [System.Serializable]
    public class ToggleIndexEvent : UnityEvent<int>
    {
    }

    public ToggleIndexEvent onToggleSelectedOfIndex = new ToggleIndexEvent();

    public Toggle.ToggleEvent onValueChangedInverse = new Toggle.ToggleEvent();

    public int toggleSelectedOfIndexOffset = 0;

    private Toggle toggle;

    public void Rebind()
    {
        OnEnable();
    }

    void Start()
    {
        OnEnable();
    }

    void OnEnable()
    {
        if (toggle == null)
            toggle = GetComponent<Toggle>();

        // Removing before adding keeps a single listener when this runs again through Start or
        // Rebind.
        toggle.onValueChanged.RemoveListener(OnValueChange);
        toggle.onValueChanged.AddListener(OnValueChange);
    }

    void OnValueChange(bool value)
    {
        onValueChangedInverse.Invoke(!value);

        if (value)
        {
            // Example: the third sibling has index 2, so with an offset of 1 the event gets 3.
            onToggleSelectedOfIndex.Invoke(transform.GetSiblingIndex() + toggleSelectedOfIndexOffset);
        }
    }
}
