/*
 * Turns a vertical ScrollRect into a level picker. buildSwitcher must run first (Start calls it):
 * it pairs each content child with a level centre y. UpdateEpisodes moves, scales and fades each
 * item by its distance from the view. Dragging stops snapping. Ending a drag picks the nearest
 * level, fires onLevelChanged if it differs, and Update then eases the scroll toward it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class LevelSwitcher : MonoBehaviour,IDragHandler,IEndDragHandler
{
    /// <summary>
    /// A concrete subclass of the generic UnityEvent that carries the selected level index.
    /// </summary>
    public class LevelChangedEvent : UnityEvent<int> { }

    /// <summary>
    /// The largest extra vertical shift. At rate 1 (three level heights away) an item moves by
    /// exactly offsetY.
    /// </summary>
    public float offsetY = 300;
    public LevelChangedEvent onLevelChanged = new LevelChangedEvent();

    private ScrollRect scrollRect;
    private int episodeCount;                    // 关卡的数量
    private float contentHeight;              // 总高度
    /// <summary>
    /// The centre of level i in content units, episodeHeight * (i + 0.5); with height 100 these are
    /// 50, 150, 250 and so on.
    /// </summary>
    private float[] anchorPointYs;
    private Transform[] episodes;
    public float episodeHeight;                // 每关的高度
    public int currentLevel;                     // 当前关
    private bool snapping;                         // 是否吸附
    private float targetPosY;                  // 吸附目标位置
    private int targetIndex;                       // 吸附目标关卡

    void Start()
    {
        buildSwitcher();
    }

    public void buildSwitcher()
    {
        scrollRect = GetComponent<ScrollRect>();
        episodeCount = scrollRect.content.childCount;
        contentHeight = episodeHeight * episodeCount;
        anchorPointYs = new float[episodeCount];
        episodes = new Transform[episodeCount];
        for (int i = 0; i < episodeCount; ++i)
        {
            anchorPointYs[i] = episodeHeight * (i + 0.5f);
            // The children are stored in reverse, so level 0 is the last child in the hierarchy.
            episodes[i] = scrollRect.content.GetChild(episodeCount - i - 1);
        }
        // Brings the layout up to date before the normalized position is read for the first layout
        // of the items.
        Canvas.ForceUpdateCanvases();
        UpdateEpisodes(scrollRect.normalizedPosition);
    }

    public void switchToLevel(int level)
    {
        snapping = true;
        // Unlike OnEndDrag, this does not invoke onLevelChanged. The level must be a valid index.
        targetIndex = currentLevel = level;
        targetPosY = yToPosY(anchorPointYs[targetIndex]);
    }

    void Update()
    {
        if (snapping)
        {
            float posY = scrollRect.verticalNormalizedPosition;
            if (Mathf.Abs(posY - targetPosY) < 0.001)
            {
                snapping = false;
            }
            // Each frame covers 60% of the remaining gap (0.5, then 0.2, then 0.08). The lerp
            // still runs on the frame snapping turns off.
            scrollRect.verticalNormalizedPosition = Mathf.Lerp(posY, targetPosY, 0.6f);
        }
    }


    public void UpdateEpisodes(Vector2 pos)
    {
        float viewPosY = posYToY(pos.y);
        for (int i = 0; i < episodeCount; ++i)
        {
            Transform epItem = episodes[i];
            float dy = viewPosY - anchorPointYs[i];   // 相对坐标
            // Distance is measured in units of three level heights. With height 100 and dy 150,
            // rate is 0.5: scale 1.5, shift +0.25 * offsetY. Sign times rate squared keeps the
            // direction.
            float rate = dy / (episodeHeight * 3);
            // 缩放位置
            Vector3 localPos = epItem.localPosition;
            localPos.y = anchorPointYs[i] + Mathf.Sign(rate) * rate * rate * offsetY;
            epItem.localPosition = localPos;
            // 缩放
            float rs = Mathf.Max(0, 1 + rate);
            epItem.localScale = new Vector3(rs, rs, 1);
            // 透明度
            CanvasRenderer cr = epItem.GetComponent<CanvasRenderer>();
            // Items the view has passed fade from opaque at dy 0 to transparent at one level
            // height. Items ahead stay opaque and shrink, reaching scale 0 at rate -1.
            cr.SetAlpha(rate > 0 ? Mathf.InverseLerp(episodeHeight, 0, dy) : 1);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        snapping = false;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        snapping = true;
        float viewPosY = posYToY(scrollRect.verticalNormalizedPosition);
        // 选择最近的一项吸附
        float minDistance = float.PositiveInfinity;
        for (int i = 0; i < episodeCount; ++i)
        {
            float dst = Mathf.Abs(anchorPointYs[i] - viewPosY);
            // Strict less-than means ties go to the lower index.
            if (dst < minDistance)
            {
                minDistance = dst;
                targetIndex = i;
            }
        }
        targetPosY = yToPosY(anchorPointYs[targetIndex]);
        // 触发关卡变化事件
        if (targetIndex != currentLevel)
        {
            currentLevel = targetIndex;
            onLevelChanged.Invoke(currentLevel);
        }
    }

    // 坐标转PosY
    float yToPosY(float y)
    {
        // Maps a level centre to 0..1. With 5 levels of 100, y 250 gives (250 - 50) / 400 = 0.5. A
        // single level has nowhere to scroll, so it maps to 0.
        return contentHeight > episodeHeight ? (y - episodeHeight / 2) / (contentHeight - episodeHeight) : 0;
    }

    // PosY转坐标
    float posYToY(float posY)
    {
        // Inverse of yToPosY: 0 gives the first centre and 1 gives the last centre, contentHeight
        // - episodeHeight / 2.
        return posY * (contentHeight - episodeHeight) + episodeHeight / 2;
    }
}
