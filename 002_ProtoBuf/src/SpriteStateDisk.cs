/*
 * Describes up to three SpriteState sprites, each as a bundle and sprite name pair. It loads them
 * through a sprite loader into a fresh state and reports that state once every requested sprite
 * has arrived. Clear empties the slots this disk names, and OverrideSpriteState merges a loaded
 * state into an existing one.
 */
using UnityEngine.UI;

[System.Serializable]
public class SpriteStateDisk : GeneralArchiver<UnityEngine.UI.SpriteState>
{
    public string[] assetDisable;
    public string[] assetHighlight;
    public string[] assetPressed;

    public void Load(UISpriteLoader loader, System.Action<UnityEngine.UI.SpriteState> onLoaded)
    {
        // An array counts only when it is non-null and non-empty; for example, disable and pressed
        // set with highlight empty gives count 2.
        int loaded = 0, count = (assetDisable == null || assetDisable.Length <= 0 ? 0 : 1)
        + (assetHighlight == null || assetHighlight.Length <= 0 ? 0 : 1)
        + (assetPressed == null || assetPressed.Length <= 0 ? 0 : 1);

        // Every slot starts null, so slots that are not loaded stay null and OverrideSpriteState
        // keeps the target's sprites there.
        UnityEngine.UI.SpriteState state = new UnityEngine.UI.SpriteState();

        if (count > 0)
        {
            System.Action onSpriteLoad = () =>
            {
                if (++loaded == count)
                {
                    onLoaded(state);
                }
            };

            if (assetDisable != null && assetDisable.Length > 0)
                loader(assetDisable[0], assetDisable[1], (UnityEngine.Sprite sp) =>
                {
                    state.disabledSprite = sp;
                    onSpriteLoad();
                });

            if (assetHighlight != null && assetHighlight.Length > 0)
                loader(assetHighlight[0], assetHighlight[1], (UnityEngine.Sprite sp) =>
                {
                    state.highlightedSprite = sp;
                    onSpriteLoad();
                });

            if (assetPressed != null && assetPressed.Length > 0)
                loader(assetPressed[0], assetPressed[1], (UnityEngine.Sprite sp) =>
                {
                    state.pressedSprite = sp;
                    onSpriteLoad();
                });
        }
        else
        {
            // With nothing to load, the empty state is still reported, so a caller waiting for
            // completion still gets it.
            onLoaded(state);
        }
    }

    public void Clear(ref UnityEngine.UI.SpriteState spriteState)
    {
        if (assetDisable != null && assetDisable.Length > 0)
            spriteState.disabledSprite = null;

        if (assetHighlight != null && assetHighlight.Length > 0)
            spriteState.highlightedSprite = null;

        if (assetPressed != null && assetPressed.Length > 0)
            spriteState.pressedSprite = null;
    }

    /// <summary>
    /// Only non-null sprites in resource overwrite origin; resource is passed by ref but only read.
    /// </summary>
    public static void OverrideSpriteState(ref UnityEngine.UI.SpriteState origin, ref UnityEngine.UI.SpriteState resource)
    {
        if (resource.highlightedSprite != null)
            origin.highlightedSprite = resource.highlightedSprite;

        if (resource.disabledSprite != null)
            origin.disabledSprite = resource.disabledSprite;

        if (resource.pressedSprite != null)
            origin.pressedSprite = resource.pressedSprite;
    }
}
