using System.IO;
using UnityEngine;

public static class PathMgr
{
    public static string getStreamAssetsPath()
    {
        return Application.streamingAssetsPath;
    }

    /// <summary>
    /// The hot-update copy under persistentDataPath when there is one, else the packaged file.
    /// </summary>
    public static string getStreamingAsset(string file)
    {
        var cached = Application.persistentDataPath + "/" + file;
        return File.Exists(cached) ? cached : getStreamAssetsPath() + "/" + file;
    }

    public static bool FileExists(string path)
    {
        return File.Exists(path);
    }

    public static string ReadAllText(string path)
    {
        return File.ReadAllText(path);
    }

    public static string[] ReadAllLines(string path)
    {
        return File.ReadAllLines(path);
    }

    public static string getPlatformName()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.Android: return "Android";
            case RuntimePlatform.IPhonePlayer: return "iOS";
            default: return "Standalone";
        }
    }
}
