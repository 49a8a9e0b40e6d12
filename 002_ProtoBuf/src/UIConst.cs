using UnityEngine;

public static class UIConst
{
    public static readonly Color GrayScale = new Color(0.299f, 0.587f, 0.114f, 1f);
}
