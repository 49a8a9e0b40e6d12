/*
 * Animates a lock icon from a single rate via SetRate. The square and four blur layers share one
 * scale and turn from staggered angles to squareMaxRotate. Four quarter pieces slide inward to
 * fixed rest offsets and fade in near the end. Awake must fill the layer list before SetRate is
 * called.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class LockTag : MonoBehaviour
{
    public Transform square;
    public Transform blur_1;
    public Transform blur_2;
    public Transform blur_3;
    public Transform blur_4;
    public Transform upperQuarter;
    public Transform lowerQuarter;
    public Transform leftQuarter;
    public Transform rightQuarter;


    List<Transform> _blurList;
    /// <summary>
    /// Sets the final scale of the layers, count * 0.05 + 0.15; count 1 ends at 0.2.
    /// </summary>
    public uint count = 1;
    public int blurRotateDelta = 5;
    public int squareMaxRotate = -180;
    /// <summary>
    /// The extra distance of each quarter from its rest position at rate 0.
    /// </summary>
    public int quarterDistance = 121;

    void Awake()
    {
        _blurList = new List<Transform>();
        _blurList.Add(square);
        _blurList.Add(blur_1);
        _blurList.Add(blur_2);
        _blurList.Add(blur_3);
        _blurList.Add(blur_4);
    }

    void Start()
    {
        
    }

    void Update()
    {
    }

    public void SetRate(float tagRate)
    {
        // Goes linearly from 1 at rate 0 to count * 0.05 + 0.15 at rate 1. The loop below declares
        // its own count (the list size), which hides the field only inside the loop.
        float meidanValue = 1 - (1 - (count * 0.05f + 0.15f)) * tagRate;
        Vector3 scale = new Vector3(meidanValue, meidanValue, 1);
        for (int i = 0, count = _blurList.Count; i < count; i++)
        {
            Transform item = _blurList[i];
            item.localScale = scale;
    
            // Layer i starts at blurRotateDelta * i and ends at squareMaxRotate. For i 2, delta 5,
            // max -180: 10 at 0, -85 at 0.5, -180 at 1.
            float rotate = blurRotateDelta * i - (blurRotateDelta * i - squareMaxRotate) * tagRate;
            // This sets the world rotation, not the local one.
            item.eulerAngles = new Vector3(0, 0, rotate);
        }

        // The offset is quarterDistance at rate 0 and shrinks to 0 at rate 1, leaving the pieces
        // near ±12.5.
        float quarterPosDelta = (1 - tagRate) * quarterDistance;
        upperQuarter.localPosition = new Vector3(upperQuarter.localPosition.x, 12.67f + quarterPosDelta, upperQuarter.localPosition.z);
        lowerQuarter.localPosition = new Vector3(lowerQuarter.localPosition.x, -12.49f - quarterPosDelta, lowerQuarter.localPosition.z);
        leftQuarter.localPosition = new Vector3(-12.40f - quarterPosDelta, leftQuarter.localPosition.y, leftQuarter.localPosition.z);
        rightQuarter.localPosition = new Vector3(12.62f + quarterPosDelta, rightQuarter.localPosition.y, rightQuarter.localPosition.z);
        Color colorUpper = upperQuarter.GetComponent<Image>().color;
        Color colorLower = lowerQuarter.GetComponent<Image>().color;
        Color colorLeft = leftQuarter.GetComponent<Image>().color;
        Color colorRight = rightQuarter.GetComponent<Image>().color;
        // Alpha stays 0 below 0.75, then is 10 * rate - 7.5: 0.8 gives 0.5, and 0.85 gives 1.
        if(tagRate < 0.75)
        {
            colorUpper.a = 0;
            colorLower.a = 0;
            colorLeft.a = 0;
            colorRight.a = 0;
        }
        else
        {
            colorUpper.a = 10 * tagRate - 7.5f;
            colorLower.a = 10 * tagRate - 7.5f;
            colorLeft.a = 10 * tagRate - 7.5f;
            colorRight.a = 10 * tagRate - 7.5f;
        }
        // Color is a struct, so the changed copies must be assigned back to each Image.
        upperQuarter.GetComponent<Image>().color = colorUpper;
        lowerQuarter.GetComponent<Image>().color = colorLower;
        leftQuarter.GetComponent<Image>().color = colorLeft;
        rightQuarter.GetComponent<Image>().color = colorRight;
    }
}
