/*
 * On Start, fits the object to a fixed aspect ratio using an AspectRatioFitter. Screens wider than
 * CheckNotchRatio are fitted at that ratio; otherwise, if KeepRatio is set, at 16:9; otherwise any
 * fitter is disabled. Each image in equalRatioImgs is then sized to a centred 16:9 box.
 */
using UnityEngine;
using UnityEngine.UI;

/*
 * 刘海屏自适应类
 */

public class NotchAdapt : MonoBehaviour
{
    /// <summary>
    /// Static, so the value is shared by every instance.
    /// </summary>
    public static float CheckNotchRatio = 2f;
    public RectTransform[] equalRatioImgs = new RectTransform[0];
    // 拉伸适配器最大比值
    public static float KeepRatioValue = 16 / 9f;
    //标记图片适配方法
    public static bool KeepRatio = false;

    void Start()
    {
        AdaptUI();
    }

    //刘海屏幕自动适配
    private void AdaptUI()
    {
        // Width is cast before dividing so the ratio keeps its fraction; 2400x1080 gives about
        // 2.22.
        float ratio = (float)Screen.width / Screen.height;
        if (ratio > CheckNotchRatio)
        {
            AspectRatioFitter fitter = gameObject.GetComponent<AspectRatioFitter>();
            if (fitter == null)
            {
                // A missing fitter is added; an existing one that may have been disabled is
                // enabled again.
                fitter = gameObject.AddComponent<AspectRatioFitter>();
            }
            else
            {
                fitter.enabled = true;
            }
            fitter.aspectMode = AspectRatioFitter.AspectMode.FitInParent;
            fitter.aspectRatio = CheckNotchRatio;
        }
        else if (KeepRatio)
        {
            AspectRatioFitter fitter = gameObject.GetComponent<AspectRatioFitter>();
            if (fitter == null)
            {
                fitter = gameObject.AddComponent<AspectRatioFitter>();
            }
            else
            {
                fitter.enabled = true;
            }
            fitter.aspectMode = AspectRatioFitter.AspectMode.FitInParent;
            fitter.aspectRatio = KeepRatioValue;
        }
        else
        {
            AspectRatioFitter fitter = gameObject.GetComponent<AspectRatioFitter>();
            if (fitter != null)
            {
                // The fitter is disabled rather than removed, so a later call can enable it again.
                fitter.enabled = false;
            }
        }

        if(equalRatioImgs.Length > 0)
        {
            RectTransform rt = GetComponent<RectTransform>();
            float backRectWidth = rt.rect.width;
            float backRectHeight = rt.rect.height;
            float equalRatioWidth = 0 ;
            float equalRatioHeight = 0;
            if (ratio > CheckNotchRatio)
            {
                // Scales the width up by ratio / CheckNotchRatio, for example 2.4 / 2 = 1.2.
                backRectWidth = backRectWidth * ratio/ CheckNotchRatio;
            }

            
            // At ratio 2.0 the box takes the full width and a height of width * 9 / 16. At 1.5 it
            // takes the full height, and width = height * 16 / 9 is wider than the rect.
            if (ratio > KeepRatioValue)
            {
                equalRatioWidth = backRectWidth;
                equalRatioHeight = equalRatioWidth / KeepRatioValue;
            }
            else
            {
                equalRatioHeight = backRectHeight;
                equalRatioWidth = equalRatioHeight * KeepRatioValue;
            }
            foreach(RectTransform rtImg in equalRatioImgs)
            {
                // A centred pivot and collapsed anchors make sizeDelta the exact size, centred in
                // the parent.
                rtImg.pivot = new Vector2(0.5f, 0.5f);
                rtImg.anchorMin = new Vector2(0.5f, 0.5f);
                rtImg.anchorMax = new Vector2(0.5f, 0.5f);
                rtImg.sizeDelta = new Vector2(equalRatioWidth, equalRatioHeight);
            }
        }
    }

}
