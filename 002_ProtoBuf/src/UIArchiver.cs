/*
 * Holds the sprite references of a set of UI archivers so they can be dropped and later restored.
 * Clear empties every archiver's sprites and sets cleared. Load then restores them through Loader
 * and resets cleared once all have finished. The two calls alternate, since each does nothing
 * unless cleared is in the state the other leaves. Sprites from the common bundle go through a
 * per-object cache; other sprites are requested each time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

[System.Serializable]
public class UIArchiver : MonoBehaviour
{
    public const string UnknownArchiveBundle = "??";
    public const string CommonArchiveBundle = @"ui/commonui_atlas";

    [ArchiveOrderAttribute(0)]
    public ButtonExtendArchiver[] buttonExtendArchivers;

    [ArchiveOrderAttribute(1)]
    public SelectableArchiver[] selectableArchivers;

    [ArchiveOrderAttribute(2)]
    public ImageArchiver[] imageArchivers;

    public bool cleared = false;

    public void Load(System.Action onLoaded)
    {
        if (cleared)
        {
            // One completion is expected from each archiver. cleared is reset and onLoaded runs
            // only when the last one finishes, or at once when there are none.
            int loaded = 0, count = buttonExtendArchivers.Length + selectableArchivers.Length + imageArchivers.Length;
            // A cache hit can answer at once, so this may fire during the loops below; count is
            // fixed before they start.
            System.Action nodeLoaded = () =>
            {
                if (++loaded == count)
                {
                    cleared = false;
                    onLoaded();
                }
            };
            if (count == 0)
            {
                cleared = false;
                onLoaded();
            }

            foreach (var ba in buttonExtendArchivers)
                ba.Load(new UISpriteLoader(Loader), nodeLoaded);

            foreach (var sa in selectableArchivers)
                sa.Load(new UISpriteLoader(Loader), nodeLoaded);

            foreach (var ia in imageArchivers)
                ia.Load(new UISpriteLoader(Loader), nodeLoaded);
        }
        else
        {
            // Already loaded, so nothing is fetched and the callback runs at once.
            onLoaded();
        }
    }

    public void Clear()
    {
        if (!cleared)
        {
            cleared = true;

            foreach (var ba in buttonExtendArchivers)
                ba.Clear();

            foreach (var sa in selectableArchivers)
                sa.Clear();

            foreach (var ia in imageArchivers)
                ia.Clear();
        }
    }

    void Loader(string bundleName, string spriteName, System.Action<Sprite> onLoad)
    {
        // Only the common bundle is cached, keyed by sprite name alone.
        if (bundleName == CommonArchiveBundle)
        {
            if (commonCache == null)
                commonCache = new Dictionary<string, Sprite>();

            if (commonCache.ContainsKey(spriteName))
            {
                onLoad(commonCache[spriteName]);
            }
            else
            {
                ResourceMgr.Inst.getAssetAsync(bundleName, spriteName, typeof(Sprite), delegate (UnityEngine.Object sp)
                {
                    var sprite = sp as Sprite;
                    // The result is stored even when the cast yields null, and a later request for
                    // the same name reuses it.
                    commonCache[spriteName] = sprite;
                    onLoad(sprite);
                }, true, false);
            }
        }
        else
        {
            ResourceMgr.Inst.getAssetAsync(bundleName, spriteName, typeof(Sprite), delegate (UnityEngine.Object sp)
            {
                onLoad(sp as Sprite);
            }, true, false);
        }
    }

    /// <summary>
    /// Created on first use by Loader and kept for the life of this component.
    /// </summary>
    Dictionary<string, Sprite> commonCache;
}
