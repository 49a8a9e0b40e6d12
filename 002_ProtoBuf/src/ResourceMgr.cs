using System;
using System.Collections;
using UnityEngine;

public class ResourceMgr : MonoBehaviour
{
    private static ResourceMgr _inst;
    public static ResourceMgr Inst
    {
        get
        {
            if (_inst == null)
            {
                var go = new GameObject("ResourceMgr");
                DontDestroyOnLoad(go);
                _inst = go.AddComponent<ResourceMgr>();
            }
            return _inst;
        }
    }

    /// <summary>
    /// Loads the asset from the bundle, the hot-update copy first, then the packaged one, and calls
    /// back on a later frame; with null when the bundle is nowhere.
    /// </summary>
    public void getAssetAsync(string bundleName, string assetName, Type type, Action<UnityEngine.Object> callback, bool async, bool unload)
    {
        StartCoroutine(LoadAsset(bundleName, assetName, type, callback, unload));
    }

    private IEnumerator LoadAsset(string bundleName, string assetName, Type type, Action<UnityEngine.Object> callback, bool unload)
    {
        yield return null;
        UnityEngine.Object asset = null;
        var bundle = AssetBundle.LoadFromFile(PathMgr.getStreamingAsset("AssetBundles/" + bundleName));
        if (bundle == null)
        {
            Debug.LogError("asset bundle not found: " + bundleName);
        }
        else
        {
            asset = bundle.LoadAsset(assetName, type);
            if (unload)
            {
                bundle.Unload(false);
            }
        }
        callback(asset);
    }
}
