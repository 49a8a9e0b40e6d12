using System.IO;
using UnityEngine;

public class VersionMgr
{
    private static VersionMgr _inst;
    public static VersionMgr Inst { get { return _inst ?? (_inst = new VersionMgr()); } }

    /// <summary>
    /// Deletes the hot-update cache the DownloadMgrs write under persistentDataPath: the
    /// AssetBundles folder and their version and hash files.
    /// </summary>
    public void DeleteCacheFiles()
    {
        var root = Application.persistentDataPath;
        if (Directory.Exists(root + "/AssetBundles"))
        {
            Directory.Delete(root + "/AssetBundles", true);
        }
        foreach (var mgr in Object.FindObjectsOfType<DownloadMgr>())
        {
            foreach (var file in new[] { mgr.localVersionFile, mgr.localHashFile })
            {
                if (!string.IsNullOrEmpty(file) && File.Exists(root + "/" + file))
                {
                    File.Delete(root + "/" + file);
                }
            }
        }
        LuaInterface.Debugger.Log("deleted cached files.");
    }
}
