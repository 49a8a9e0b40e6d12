/*
 * Loads one sprite onto an Image, with the bundle name from asset[0] and the sprite name from
 * asset[1]; Clear removes the sprite.
 */
using UnityEngine.UI;
using UnityEngine;

[System.Serializable]
public class ImageArchiver : GeneralArchiver<Image>
{
    public string[] asset;

    public override void Load(UISpriteLoader loader, System.Action onLoaded)
    {
        loader(asset[0], asset[1], (Sprite sprite) =>
        {
            item.sprite = sprite;
            onLoaded();
        });
    }

    public override void Clear()
    {
        base.Clear();

        item.sprite = null;
    }
}
