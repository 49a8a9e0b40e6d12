/// <summary>
/// Fills a Selectable's sprite state from one SpriteStateDisk and keeps the current sprite in each
/// slot the disk leaves null; Clear empties only the slots that the disk names.
/// </summary>
[System.Serializable]
public class SelectableArchiver : GeneralArchiver<UnityEngine.UI.Selectable>
{
    public SpriteStateDisk assetSpriteState;

    public override void Load(UISpriteLoader loader, System.Action onLoaded)
    {
        assetSpriteState.Load(loader, (UnityEngine.UI.SpriteState state) =>
        {
            var newstate = item.spriteState;
            SpriteStateDisk.OverrideSpriteState(ref newstate, ref state);
            item.spriteState = newstate;
            onLoaded();
        });
    }

    public override void Clear()
    {
        var spriteState = item.spriteState;
        assetSpriteState.Clear(ref spriteState);
        item.spriteState = spriteState;
    }
}
