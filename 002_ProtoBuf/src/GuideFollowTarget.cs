/*
 * Runs one step of a UI guide. A copy of a target UI element is placed on an overlay at the same
 * screen spot, and a finger marker is attached to it. Input on the copy is passed on to the real
 * element, and then the copy is removed. Awake must run first, because it finds the finger and the
 * overlay parent that copyTarget and setFingerParent rely on. setTarget builds the copy and wires
 * one kind of listener chosen by type; that listener later calls onClick and DestroyTargetClone.
 * searchTarget separately polls for an object by path and reports the result through onTargetFound
 * or onTimeout.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections;
using UnityEngine.EventSystems;

/// <summary>
/// 引导目标
/// </summary>
public class GuideFollowTarget : MonoBehaviour
{
    // 目标坐标
    public UnityEngine.RectTransform target;
    /// <summary>
    /// 指头标识
    /// </summary>
    public RectTransform finger;

    /// <summary>
    /// targetClone 父节点
    /// </summary>
    public UnityEngine.RectTransform targetCloneParent;


    /// <summary>
    /// 引导层目标的复制
    /// </summary>
    public GameObject cloneTarget;

    /// <summary>
    /// onClick事件
    /// </summary>
    public UnityEvent onClick = new UnityEvent();
    /// <summary>
    /// 拖拽结束
    /// </summary>
    public UnityEvent onDragEnd = new UnityEvent();

    public TargetEvent onTargetFound = new TargetEvent();
    public UnityEvent onTimeout = new UnityEvent();

    /// <summary>
    /// When false, the listeners on the copy do not pass input on to the real target; in the toggle
    /// listener it also skips onClick and the removal of the copy.
    /// </summary>
    public bool enableDelegate = true;

    private RectTransform rt;
    /// <summary>
    /// Seconds that DetectTarget keeps polling before it fires onTimeout; changed through
    /// setTimeout.
    /// </summary>
    private float timeout = 5;

    /// <summary>
    /// UnityEvent subclass with a GameObject argument, so onTargetFound can carry the object it
    /// found.
    /// </summary>
    public class TargetEvent : UnityEvent<GameObject> { }

    void Awake()
    {
        // The finger must be a direct child named "finger"; it stays hidden until setFingerParent
        // attaches it to a copy.
        finger = transform.Find("finger") as RectTransform;
        finger.gameObject.SetActive(false);
        // Found by absolute path; every copy is placed under this overlay node.
        targetCloneParent = GameObject.Find("/OverlayCamera/Overlay/UIOverlay").transform as RectTransform;
    }

    public void setEnableDelegate(bool enabled)
    {
        enableDelegate = enabled;
    }

    public void setTarget(RectTransform target, int targetScale, int type=-1)
    {
        this.target = target;
        // With a null target, only the field is cleared and no copy is made.
        if (null != target)
        {
            copyTarget(type,targetScale);
        }
    }

    /// <summary>
    /// 复制一个target.
    /// 设置target到按键的位置.
    /// 设置target的按键事件.
    /// 指头设置成引导目标的子节点.
    /// </summary>
    public void copyTarget(int type,int targetScale)
    {
        // The copy inherits the target's components and listeners; sizeDelta is copied explicitly,
        // and the copy is activated even if the original was inactive.
        cloneTarget = GameObject.Instantiate(target.gameObject);
        RectTransform rt = cloneTarget.GetComponent<RectTransform>();
        rt.sizeDelta = target.sizeDelta;
        cloneTarget.SetActive(true);
        // worldPositionStays is false, so the local layout values are kept; the world position is
        // then matched to the original so the copy sits over it.
        cloneTarget.transform.SetParent(targetCloneParent, false);
        //设置cloneTarget坐标为target的按键位置
        cloneTarget.transform.position = target.transform.position;
        //引导层层级z不为0,所以将z重置为0
        Vector3 pos1 =  cloneTarget.transform.localPosition;
        cloneTarget.transform.localPosition = new Vector3(pos1.x, pos1.y, 0);
        // A value of -1 keeps the copy's own scale; any other value is applied on all axes, e.g. 2
        // gives (2,2,2), which setFingerParent then offsets on the finger.
        if (targetScale != -1)
        {
            cloneTarget.transform.localScale = new Vector3(targetScale, targetScale, targetScale);
 
        }
        //设置按键事件
        switch ((ListenerType)type)
        {
            case ListenerType.Button:
                setButtonEvent();
                setFingerParent(cloneTarget.transform, true);
                break;
            case ListenerType.EventTriggerListener:
                setOnPointerEvent();
                setFingerParent(cloneTarget.transform, true);
                break;
            // In the stick case the finger is not reattached.
            case ListenerType.Stick:
                setStick();
                break;
            case ListenerType.Toggle:
                setToggleEvent();
                setFingerParent(cloneTarget.transform, true);
                break;
            // Unknown type values, including the default -1, wire no listener and attach no
            // finger.
            default:
                break;
        }
    }

    /// <summary>
    /// 设置toggle按键事件.
    /// </summary>
    public void setToggleEvent()
    {
        // The toggle is looked up on the copy's root first and then among its children; isInchild
        // sends the forwarded call to the matching place on the original.
        Toggle toggle = cloneTarget.GetComponent<Toggle>();
        bool isInchild = false;
        if (null == toggle)
        {
            toggle = cloneTarget.GetComponentInChildren<Toggle>();
            isInchild = true;
        }
        toggle.onValueChanged.AddListener(isOn =>
        {
            // Only a switch to on counts; switching off, a null target or a disabled delegate
            // leaves the copy in place.
            if (null != target && enableDelegate && isOn)
            {
                if (isInchild)
                {
                    target.GetComponentInChildren<Toggle>().onValueChanged.Invoke(isOn);
                }
                else
                {
                    target.GetComponent<Toggle>().onValueChanged.Invoke(isOn);
                }     
                onClick.Invoke();
                DestroyTargetClone();
            }
        });
    }

    public void setStick()
    {
        EventTriggerListener et = cloneTarget.AddComponent<EventTriggerListener>();

        // The original's "Area" child stays hidden while the guide waits and is shown again on the
        // first press on the copy.
        Transform areaTF = target.Find("Area");
        areaTF.gameObject.SetActive(false);

        et.AddPointDownFunc((GameObject go, PointerEventData data) =>
        {
            areaTF.gameObject.SetActive(true);
            clearStickTarget(et);
        });
    }

    public void clearStickTarget(EventTriggerListener et)
    {
        // Fires onClick before removing the copy, then removes the listener component that
        // setStick added.
        onClick.Invoke();

        DestroyTargetClone();
        Destroy(et);
    }

    public void setFingerParent(Transform parent, bool active)
    {
        finger.SetParent(parent, false);
        // Using the inverse of the parent's scale keeps the finger at its own size, e.g. a copy
        // scaled to 2 gives the finger a scale of 0.5.
        finger.localScale = new Vector3(1 / parent.localScale.x, 1 / parent.localScale.y, 1 / parent.localScale.z);
        setFingerPosition(Vector3.zero);
        finger.gameObject.SetActive(active);
    }

    public void setFingerPosition(Vector3 position)
    {
        finger.anchoredPosition3D = position;
    }

    /// <summary>
    /// 设置复制对象的button事件.
    /// </summary>
    public void setButtonEvent()
    {
        bool isInchild = false;
        Button button = cloneTarget.GetComponent<Button>();
        if (null == button)
        {
            button = cloneTarget.GetComponentInChildren<Button>();
            isInchild = true;
        }
        // Unlike the toggle path, onClick fires and the copy is destroyed on every click, whether
        // or not the click is passed on.
        button.onClick.AddListener(() => {
            if (null != target && enableDelegate)
            {
                if (isInchild)
                {
                    target.GetComponentInChildren<Button>().onClick.Invoke();
                }
                else
                {
                    target.GetComponent<Button>().onClick.Invoke();
                }
            }
            onClick.Invoke();
            DestroyTargetClone();
        });
    }

    public void DestroyTargetClone()
    {
        // The finger is moved back and hidden first; if it stayed under the copy, it would be
        // destroyed along with it.
        setFingerParent(this.transform, false);
        if (cloneTarget != null)
        {
            GameObject.Destroy(cloneTarget);
        }
    }

    public void setOnPointerEvent()
    {
        bool isInchild = false;
        EventTriggerListener etl = cloneTarget.GetComponent<EventTriggerListener>();
        if (null == etl)
        {
            etl = cloneTarget.GetComponentInChildren<EventTriggerListener>();
            isInchild = true;
        }

        // 这里必须定义成局部变量，不能使用cloneTarget上面的EventTriggerListener(targetScrollView)进行处理，不然就没法引导了
        EventTriggerListener targetEtl;
        if (isInchild)
        {
            targetEtl = target.GetComponentInChildren<EventTriggerListener>();
        }
        else
        {
            targetEtl = target.GetComponent<EventTriggerListener>();
        }

        etl.AddPointUpFunc((GameObject go, PointerEventData eventData) =>
        {
            //造成EventSystem.Update()中执行顺序为:本函数内的所有代码——>EventTriggerListener.OnPointerClick.
            if (null != target && enableDelegate)
            {
                targetEtl.OnPointerUp(eventData);
            }
            DestroyTargetClone();
            // Removes the listener from the copy once the pointer is released.
            Destroy(etl);
        });

        etl.AddPointDownFunc((GameObject go, PointerEventData eventData) =>
        {
            //造成EventSystem.Update()中执行顺序为:本函数内的所有代码——>EventTriggerListener.OnPointerDown.
            if (null != target && enableDelegate)
            {
                targetEtl.OnPointerDown(eventData);
            }
            // onClick fires on pointer down, while the copy is only removed on pointer up.
            onClick.Invoke();
        });
    }

    public void searchTarget(string path)
    {
        StartCoroutine(DetectTarget(path));
    }

    private IEnumerator DetectTarget(string path)
    {
        GameObject target = null;
        float timeout = 0;
        do
        {
            // The wait comes before each lookup, so the first Find runs after 0.2 seconds; with
            // the default timeout of 5, polling stops after about 25 tries.
            yield return new WaitForSeconds(0.2f);
            timeout += 0.2f;
            if (timeout > this.timeout)
            {
                onTimeout.Invoke();
                break;
            }

            target = GameObject.Find(path);
        } while (target == null);

        // After a timeout, target is still null, so onTargetFound only fires when Find succeeded.
        if (target)
        {
            onTargetFound.Invoke(target);
        }
    }

    public void setTimeout(float timeout)
    {
        this.timeout = timeout;
    }
}
