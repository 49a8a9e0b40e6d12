using UnityEngine.UI;

/// <summary>
/// Records which sprite states of a ButtonExtend come from bundles, so they can be dropped and
/// reloaded. Only non-null disks are loaded or counted.
/// </summary>
[System.Serializable]
public class ButtonExtendArchiver : GeneralArchiver<ButtonExtend>
{
    public SpriteStateDisk assetSpriteState;
    public SpriteStateDisk assetOverrideSpriteState;
    public SpriteStateDisk assetExternalSpriteState;

    public override void Load(UISpriteLoader loader, System.Action onLoaded)
    {
        // count is how many of the three disks exist, from 0 to 3. onLoaded runs when the last one
        // reports back, in whatever order the loads finish, or at once when there is none.
        int loaded = 0, count = (assetSpriteState == null ? 0 : 1)
        + (assetOverrideSpriteState == null ? 0 : 1)
        + (assetExternalSpriteState == null ? 0 : 1);

        System.Action onSSLoaded = () =>
        {
            if (++loaded == count)
            {
                onLoaded();
            }
        };
        if (count == 0)
            onLoaded();

        if (assetSpriteState != null)
        {
            assetSpriteState.Load(loader, (UnityEngine.UI.SpriteState state) =>
                    {
                        // SpriteState is a struct, so a copy is patched and assigned back. Only
                        // sprites the disk loaded replace the ones already there.
                        var newstate = item.spriteState;
                        SpriteStateDisk.OverrideSpriteState(ref newstate, ref state);
                        item.spriteState = newstate;
                        onSSLoaded();
                    });
        }

        if (assetOverrideSpriteState != null)
        {
            assetOverrideSpriteState.Load(loader, (UnityEngine.UI.SpriteState state) =>
                    {
                        var newstate = item.overrideSpriteState;
                        SpriteStateDisk.OverrideSpriteState(ref newstate, ref state);
                        item.overrideSpriteState = newstate;
                        onSSLoaded();
                    });
        }

        if (assetExternalSpriteState != null)
        {
            assetExternalSpriteState.Load(loader, (UnityEngine.UI.SpriteState state) =>
                    {
                        var newstate = item.externalSpriteState;
                        SpriteStateDisk.OverrideSpriteState(ref newstate, ref state);
                        item.externalSpriteState = newstate;
                        onSSLoaded();
                    });
        }
    }

    /// <summary>
    /// Each disk clears only the slots it owns; the other sprites in each state are kept. A null
    /// disk clears nothing.
    /// </summary>
    public override void Clear()
    {
        var spriteState = item.spriteState;
        if (assetSpriteState != null)
            assetSpriteState.Clear(ref spriteState);
        item.spriteState = spriteState;

        spriteState = item.overrideSpriteState;
        if (assetOverrideSpriteState != null)
            assetOverrideSpriteState.Clear(ref spriteState);
        item.overrideSpriteState = spriteState;

        spriteState = item.externalSpriteState;
        if (assetExternalSpriteState != null)
            assetExternalSpriteState.Clear(ref spriteState);
        item.externalSpriteState = spriteState;
    }
}
