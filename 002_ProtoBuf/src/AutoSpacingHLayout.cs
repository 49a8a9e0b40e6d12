/*
 * Before each horizontal layout pass, sets the group's spacing from the container width, its
 * padding and the widths of its active children, then runs the normal layout with that spacing.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoSpacingHLayout : HorizontalLayoutGroup
{
    public override void CalculateLayoutInputHorizontal()
    {
        float num = 0;
        float childWidth = 0;
        float containerWidth = rectTransform.rect.width;
        for (int i = 0, count = rectTransform.childCount; i < count; i++)
        {
            RectTransform child = rectTransform.GetChild(i) as RectTransform;
            if (child.gameObject.activeInHierarchy)
            {
                num++;
                childWidth += child.rect.width;
            }
        }
        // For example, width 500, no padding and two active children of 100 give (500 - 200) / 3 =
        // 100. With one or no active child, spacing is 0.
        if (num > 1)
            spacing = (containerWidth - childWidth - padding.left - padding.right) / (num + 1);
        else
            spacing = 0;
        base.CalculateLayoutInputHorizontal();
    }
}
