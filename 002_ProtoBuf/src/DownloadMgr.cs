/*
 * Runs an asset-bundle hot update. It compares the bundled or cached version with a server
 * version, downloads the server's hash list, works out which files to fetch and delete, and stores
 * the fetched files in the persistent AssetBundles folder. It then rewrites the local hash and
 * version files. The expected order is SetV, then CheckD, whose coroutine leaves state at
 * CheckToUpdate, CheckOver or CheckFailure. After that comes UpdateD for everything or UpdateF for
 * one file, and both require CheckToUpdate or UpdateFailure. The coroutines share state,
 * errorCode, the progress fields, toUpdate and cachedHashMap, and currentLine, which picks among
 * the update servers. Failures pass through OnError, which counts retries per key and may restart
 * the whole coroutine.
 */
using LuaInterface;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;

public class DownloadMgr : MonoBehaviour
{
    /// <summary>
    /// Codes stored in errorCode when a step gives up, each naming the failed step, from reading
    /// the local version (1) to writing the version file (7).
    /// </summary>
    private const int ErrorLocalVersion = 1;
    private const int ErrorHashDownload = 2;
    private const int ErrorHashCheck = 3;
    private const int ErrorFileDownload = 4;
    private const int ErrorFileWrite = 5;
    private const int ErrorHashWrite = 6;
    private const int ErrorVersionWrite = 7;
    /// <summary>
    /// File names set by subclasses, read under the streaming assets path and written under
    /// persistentDataPath after an update.
    /// </summary>
    public string localVersionFile;
    public string localHashFile;
    public Version localVersion;
    public Version serverVersion;
    public string remoteHashFileName;
    /// <summary>
    /// useCacheVersion is set by DoCheckD when the cached version beats the bundled one. Either
    /// flag makes the hash check read the cached hash list instead of the bundled one.
    /// </summary>
    public bool useCacheVersion;
    public bool forceUseCacheVersion;
    public DownloadState state;
    public int errorCode;
    /// <summary>
    /// downPath, downloadCount and downloadTotal expose progress: the hash or file being handled
    /// and a count out of the files to fetch.
    /// </summary>
    public string downPath = string.Empty;
    public WWW downloadWWW;
    public int downloadCount = 0;
    public int downloadTotal = 0;
    /// <summary>
    /// maxRetryTimes is the number of failures allowed per retry key before OnError reports giving
    /// up. updateHashInterval is the index step at which DoUpdateD saves the hash file mid-run.
    /// </summary>
    public int maxRetryTimes = 4;
    public int updateHashInterval = 4;
    /// <summary>
    /// Format strings for DisplayDialog, where {0} receives a size text from
    /// HashUtil.BytesToString.
    /// </summary>
    public string downloadFileTip = "Update available {0}, download and continue?";
    public string downloadAllTip = "Update available {0}, download and continue?";
    private Transform modalDialog;
    /// <summary>
    /// currentLine indexes NetConst.UpdateServer modulo its length and advances after most
    /// failures. retryCount and retryKey track repeated failures of one step.
    /// </summary>
    private int currentLine = 0;
    private int retryCount = 0;
    private string retryKey;
    /// <summary>
    /// cachedHashMap maps a file name to its row of name, size and hash, and UpdateHashFile saves
    /// it as the local file list. toUpdate and toDelete hold rows in the same layout.
    /// </summary>
    public Dictionary<string, string[]> cachedHashMap;
    public List<string[]> toDelete;
    public List<string[]> toUpdate;
    private StringBuilder hashBuilder;
    /// <summary>
    /// Per-file progress used by UpdateF. DoCheckD creates it with one CheckToUpdate entry for each
    /// row in toUpdate.
    /// </summary>
    private Dictionary<string, DownloadState> fileDownloadStates;
    public Dictionary<string, string[]> serverHashDic;
    /// <summary>
    /// Prefers the server version, then the local one, and falls back to 0.0.0 when neither is set.
    /// </summary>
    public Version currentVersion
    {
        get
        {
            var ver = new Version(0, 0, 0);
            if (serverVersion != null)
            {
                ver = serverVersion;
            }
            else if (localVersion != null)
            {
                ver = localVersion;
            }
            return ver;
        }
    }
    protected virtual void Awake()
    {
        // Needs an object tagged OverlayCanvas that holds UIMain/DialogPanel; DisplayDialog uses
        // the panel found here.
        GameObject uiroot = GameObject.FindGameObjectWithTag("OverlayCanvas");
        modalDialog = uiroot.transform.Find("UIMain/DialogPanel");
    }
    /// <summary>
    /// Call before CheckD: a null version or an empty hash name makes CheckD go straight to
    /// CheckOver.
    /// </summary>
    public void SetV(Version serverVersion, string remoteHashFileName)
    {
        this.serverVersion = serverVersion;
        this.remoteHashFileName = remoteHashFileName;
    }
    #region Single file
    /// <summary>
    /// Returns the toUpdate row whose name matches exactly, or null when none matches or no check
    /// has run.
    /// </summary>
    public string[] FindF(string filePath)
    {
        if (toUpdate != null)
        {
            return toUpdate.Find(i => i[0].Equals(filePath));
        }
        else
        {
            return null;
        }
    }
    public DownloadState CheckF(string filePath)
    {
        return (fileDownloadStates != null && fileDownloadStates.ContainsKey(filePath)) ? fileDownloadStates[filePath] : DownloadState.None;
    }
    public void UpdateF(string filePath, bool showDialog)
    {
        // Single-file downloads are only allowed after a successful check or a failed full update.
        if (state != DownloadState.CheckToUpdate && state != DownloadState.UpdateFailure) return;

        var fs = CheckF(filePath);
        var fInfo = FindF(filePath);
        // Marking the file Updating before starting means a repeated call for the same file
        // matches no case below and does nothing.
        Action update = () =>
        {
            fileDownloadStates[filePath] = DownloadState.Updating;
            StartCoroutine(DoUpdateF(fInfo));
        };
        switch (fs)
        {
            case DownloadState.CheckToUpdate:
                if (showDialog)
                {
                    // The second field of a row is its size in bytes.
                    long size = long.Parse(fInfo[1]);
                    DisplayDialog(string.Format(downloadFileTip, HashUtil.BytesToString(size)), delegate (bool confirm)
                    {
                        if (confirm) update();
                    });
                }
                else
                {
                    update();
                }
                break;
            case DownloadState.UpdateFailure:
                update();
                break;
        }
    }
    #endregion
    #region All files
    /// <summary>
    /// True only when both the bundled version file and the bundled hash file exist, since the
    /// check compares against them.
    /// </summary>
    public bool NeedD()
    {
        var localVersionFilePath = PathMgr.getStreamAssetsPath() + "/" + this.localVersionFile;
        var localHashFilePath = PathMgr.getStreamAssetsPath() + "/" + this.localHashFile;

        return PathMgr.FileExists(localVersionFilePath) &&
            PathMgr.FileExists(localHashFilePath);
    }
    public void CheckD()
    {
        // Only a fresh or failed check can start a new one, so calls made while Checking or after
        // CheckOver do nothing.
        if (state == DownloadState.None ||
            state == DownloadState.CheckFailure)
        {
            if (serverVersion == null ||
                string.IsNullOrEmpty(remoteHashFileName))
            {
                state = DownloadState.CheckOver;
            }
            else if (NeedD())
            {
                // Resets server rotation and retry bookkeeping so the new run starts with the
                // first server.
                currentLine = 0;
                retryCount = 0;
                retryKey = null;
                state = DownloadState.Checking;
                StartCoroutine(DoCheckD());
            }
            else
            {
                state = DownloadState.CheckOver;
            }
        }
    }
    public void UpdateD(bool showDialog)
    {
        Action update = () =>
        {
            currentLine = 0;
            retryCount = 0;
            retryKey = null;
            state = DownloadState.Updating;
            StartCoroutine(DoUpdateD());
        };
        switch (state)
        {
            case DownloadState.CheckToUpdate:
                if (showDialog)
                {
                    // Sums row sizes on top of a 1024-byte base: rows of 500 and 1500 bytes show
                    // 3024 bytes in the prompt.
                    var total = 1024L;
                    foreach (var f in toUpdate)
                    {
                        long size = long.Parse(f[1]);
                        total += size;
                    }
                    DisplayDialog(string.Format(downloadAllTip, HashUtil.BytesToString(total)), delegate (bool confirm)
                    {
                        if (confirm) update();
                    });
                }
                else
                {
                    update();
                }
                break;
            // After a failed run, the update restarts without asking again.
            case DownloadState.UpdateFailure:
                update();
                break;
        }
    }
    #endregion
	/// <summary>
	/// Resets run state and progress but keeps versions, file names and flags from SetV or
	/// subclasses, so CheckD can run again.
	/// </summary>
	public void Clear()
    {
        state = DownloadState.None;
        errorCode = 0;

        downPath = string.Empty;

        downloadCount = 0;
        downloadTotal = 0;

        currentLine = 0;
        retryCount = 0;
        retryKey = null;

        cachedHashMap = null;
        toDelete = null;
        toUpdate = null;
        hashBuilder = null;
        fileDownloadStates = null;
    }
    #region Hash download timeout
    private float _hashLoadBegin = -1;//超时时间
    /// <summary>
    /// True once a hash download started by DoCheckD has run longer than 10 seconds; _hashLoadBegin
    /// is -1 while none is pending.
    /// </summary>
    public bool CheckLimitTimeOut()
    {
        if (_hashLoadBegin < 0)
            return false;

        return Time.realtimeSinceStartup - _hashLoadBegin > 10f;
    }
    /// <summary>
    /// Drops a pending request and returns state to None, which lets CheckD start over. It does
    /// nothing when no request exists.
    /// </summary>
    public void ResetHashWWW()
    {
        if (downloadWWW != null)
        {
            downloadWWW.Dispose();
            downloadWWW = null;
            _hashLoadBegin = -1f;
            state = DownloadState.None;
        }
    }
    #endregion
    #region Check and download
    /// <summary>
    /// Reads versions, decides whether a patch applies, then downloads and compares hash lists,
    /// ending with state CheckToUpdate, CheckOver or CheckFailure. Each retry starts a new copy of
    /// this coroutine and ends the current one.
    /// </summary>
    private IEnumerator DoCheckD()
    {
        Debugger.Log("check version.");
        // The server comes from currentLine, so a retry after OnError has advanced the line asks
        // the next server.
        var updateServer = GetCurrentServer();
        var cachedAssetBundlePath = Application.persistentDataPath + "/AssetBundles";

        try
        {
            var localVerPath = PathMgr.getStreamAssetsPath() + "/" + this.localVersionFile;
            var localVersionTxt = PathMgr.ReadAllText(localVerPath);
            Debugger.Log("local version : " + localVersionTxt);
            localVersion = new Version(FixVersion(localVersionTxt));

            // When this path differs from the bundled file, a second version is read and the
            // higher one is used. For example, bundled 1.0.3 and cached 1.0.5 give 1.0.5 and set
            // useCacheVersion.
            var cachedVerPath = PathMgr.getStreamingAsset(localVersionFile);
            if (!cachedVerPath.Equals(localVerPath))
            {
                var cachedVersionTxt = PathMgr.ReadAllText(cachedVerPath);
                var cachedVersion = new Version(FixVersion(cachedVersionTxt));
                if (cachedVersion > localVersion)
                {
                    localVersion = cachedVersion;
                    useCacheVersion = true;
                    Debugger.Log("use cache version.");
                }
            }
        }
        catch (Exception e)
        {
            Debugger.Log(e.Message + "\n" + e.StackTrace);
            // Retries up to maxRetryTimes for this key, moving to the next server each time, then
            // gives up with ErrorLocalVersion.
            if (OnError("fetch local version"))
            {
                StartCoroutine(DoCheckD());
            }
            else
            {
                state = DownloadState.CheckFailure;
                errorCode = ErrorLocalVersion;
            }
            yield break;
        }

        // A patch applies only when major and minor match and the local version is lower. Local
        // 1.2.3 against server 1.2.5 continues, while 1.1.9 against 1.2.0, or 1.2.5 against 1.2.5,
        // ends in CheckOver.
        if (localVersion >= serverVersion ||
            localVersion.Major < serverVersion.Major ||
            (localVersion.Major == serverVersion.Major && localVersion.Minor < serverVersion.Minor))
        {
            state = DownloadState.CheckOver;
            yield break;
        }

        // Start time read by CheckLimitTimeOut.
        _hashLoadBegin = Time.realtimeSinceStartup;
        Debugger.Log(string.Format("download[{0}]: {1}", currentLine, remoteHashFileName));
        var hashFileUrl = updateServer + "/hash/" + remoteHashFileName;
        downloadWWW = new WWW(hashFileUrl);
        #region hack for WWW
        // The first request is dropped after 0.2 seconds and replaced by a fresh one for the same
        // URL; only the second is awaited.
        yield return new WaitForSeconds(0.2f);
        downloadWWW.Dispose();
        downloadWWW = new WWW(hashFileUrl);
        #endregion
        yield return downloadWWW;
        if (!string.IsNullOrEmpty(downloadWWW.error))
        {
            Debugger.Log(downloadWWW.error);
            if (OnError(remoteHashFileName))
            {
                StartCoroutine(DoCheckD());
            }
            else
            {
                state = DownloadState.CheckFailure;
                errorCode = ErrorHashDownload;
            }
            yield break;
        }
        // Clearing the start time stops CheckLimitTimeOut from reporting a timeout after this
        // success.
        _hashLoadBegin = -1;

        try
        {
            Debugger.Log("check hash.");
            var localHashPath = PathMgr.getStreamAssetsPath() + "/" + this.localHashFile;
            var localHash = PathMgr.ReadAllLines(localHashPath);
            // Either flag makes the old side of the comparison the cached hash list; otherwise the
            // bundled list is passed twice.
            var cachedHash = forceUseCacheVersion || useCacheVersion ?
                PathMgr.ReadAllLines(PathMgr.getStreamingAsset(localHashFile)) : localHash;
            // Splits on newlines with any carriage returns before them, so both line-ending styles
            // give one row per line.
            var serverHash = Regex.Split(downloadWWW.text, "\r*\n");
            // Fills toDelete and toUpdate and returns the file map that UpdateHashFile later
            // writes back.
            cachedHashMap = HashUtil.Compare(localHash, cachedHash, serverHash,
                cachedAssetBundlePath, out toDelete, out toUpdate);
        }
        catch (Exception e)
        {
            Debugger.Log(e.Message + "\n" + e.StackTrace);
            // switchLine is false here, so a failed comparison is retried against the same server.
            if (OnError("check hash fail", false))
            {
                StartCoroutine(DoCheckD());
            }
            else
            {
                state = DownloadState.CheckFailure;
                errorCode = ErrorHashCheck;
            }
            yield break;
        }

        fileDownloadStates = new Dictionary<string, DownloadState>();
        foreach (var fileInfo in toUpdate)
        {
            fileDownloadStates[fileInfo[0]] = DownloadState.CheckToUpdate;
        }

        downloadWWW = null;
        state = DownloadState.CheckToUpdate;
    }
    /// <summary>
    /// Downloads every row in toUpdate, then deletes stale files, writes the hash file and finally
    /// the version file, ending in UpdateSuccess or UpdateFailure. A retry restarts from the top,
    /// but rows already written have been removed from toUpdate, so only the rest are fetched
    /// again.
    /// </summary>
    private IEnumerator DoUpdateD()
    {
        Debugger.Log("update file.");
        var updateServer = GetCurrentServer();
        var cachedAssetBundlePath = Application.persistentDataPath + "/AssetBundles";

        // Walking backwards lets RemoveAt(i) drop finished rows without shifting the ones still
        // ahead.
        for (var i = toUpdate.Count - 1; i >= 0; --i)
        {
            fileDownloadStates[toUpdate[i][0]] = DownloadState.Updating;
        }
        downloadCount = 0;
        // Counts only the rows left at the start of this run, which after a retry is fewer than
        // the first time.
        downloadTotal = toUpdate.Count;
        for (var i = toUpdate.Count - 1; i >= 0; --i)
        {
            var fileInfo = toUpdate[i];
            var filename = fileInfo[0];
            // The third field is the content hash, which names the file on the server.
            var filehash = fileInfo[2];
            var fileUrl = updateServer + @"/resource/" + filehash;

            downPath = filehash;
            downloadCount++;

            Debugger.Log(string.Format("download[{0}]: {1}", currentLine, filehash));
            // Disposes of the previous file's request before starting the next.
            if (downloadWWW != null) downloadWWW.Dispose();
            downloadWWW = new WWW(fileUrl);
            yield return downloadWWW;
            if (!string.IsNullOrEmpty(downloadWWW.error))
            {
                Debugger.Log(filename + " : " + filehash);
                Debugger.Log(downloadWWW.error);
                if (downloadWWW.responseHeaders != null)
                {
                    foreach (var pair in downloadWWW.responseHeaders)
                    {
                        Debugger.Log(pair.Key + " : " + pair.Value);
                    }
                }
                if (OnError(filehash))
                {
                    StartCoroutine(DoUpdateD());
                }
                else
                {
                    state = DownloadState.UpdateFailure;
                    errorCode = ErrorFileDownload;
                }
                yield break;
            }
            // Paths stay relative to the AssetBundles folder. A name that resolves outside it,
            // such as one containing "../", is refused through the same error path as a failed
            // write.
            var savePath = cachedAssetBundlePath + "/" + filename;
            try
            {
                if (!IsInsideFolder(cachedAssetBundlePath, savePath))
                {
                    throw new IOException("Invalid file path: " + filename);
                }
                Debugger.Log("write file: " + filehash);
                var directory = Path.GetDirectoryName(savePath);
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                File.WriteAllBytes(savePath, downloadWWW.bytes);
            }
            catch (Exception e)
            {
                Debugger.Log(savePath);
                Debugger.Log(e.Message + "\n" + e.StackTrace);
                // Write failures keep the current server when retrying.
                if (OnError(savePath, false))
                {
                    StartCoroutine(DoUpdateD());
                }
                else
                {
                    state = DownloadState.UpdateFailure;
                    errorCode = ErrorFileWrite;
                }
                yield break;
            }
            // Recorded only after the bytes are on disk, so the saved map never lists a file that
            // was not written.
            cachedHashMap[filename] = fileInfo;
            // Saves progress every updateHashInterval indices: with 10 rows and an interval of 4,
            // saves happen at i = 8, 4 and 0. Failures here are only logged, because the full
            // write after the loop runs anyway.
            if (i % updateHashInterval == 0)
            {
                try
                {
                    UpdateHashFile();
                }
                catch (Exception e)
                {
                    Debugger.Log(e.Message + "\n" + e.StackTrace);
                }
            }
            fileDownloadStates[fileInfo[0]] = DownloadState.UpdateSuccess;
            toUpdate.RemoveAt(i);
        }

        // Progress now points at the hash file and shows all files as done.
        downPath = localHashFile;
        downloadCount = downloadTotal;
        // Stale files are removed before the hash file is rewritten.
        CleanD();
        try
        {
            UpdateHashFile();
        }
        catch (Exception e)
        {
            Debugger.Log(e.Message + "\n" + e.StackTrace);
            if (OnError("update hash fail", false))
            {
                StartCoroutine(DoUpdateD());
            }
            else
            {
                state = DownloadState.UpdateFailure;
                errorCode = ErrorHashWrite;
            }
            yield break;
        }

        downPath = localVersionFile;
        downloadCount = downloadTotal;
        try
        {
            Debugger.Log("update version to: " + serverVersion.ToString());
            // Written last, after the hash file, into persistentDataPath under the same name as
            // the bundled version file.
            var versionFilePath = Application.persistentDataPath + "/" + localVersionFile;
            File.WriteAllText(versionFilePath, serverVersion.ToString());
        }
        catch (Exception e)
        {
            Debugger.Log(e.Message + "\n" + e.StackTrace);
            if (OnError("update version fail", false))
            {
                StartCoroutine(DoUpdateD());
            }
            else
            {
                state = DownloadState.UpdateFailure;
                errorCode = ErrorVersionWrite;
            }
            yield break;
        }

        downloadWWW = null;
        state = DownloadState.UpdateSuccess;
    }

    /// <summary>
    /// Downloads one row and, on success, writes it, records it in cachedHashMap, rewrites the hash
    /// file and removes the row from toUpdate. A failure marks only this file UpdateFailure and
    /// sets errorCode; nothing retries automatically, and state is left unchanged.
    /// </summary>
    private IEnumerator DoUpdateF(string[] fileInfo)
    {
        var updateServer = GetCurrentServer();
        var cachedAssetBundlePath = Application.persistentDataPath + "/AssetBundles";

        var filename = fileInfo[0];
        var filehash = fileInfo[2];
        var fileUrl = updateServer + @"/resource/" + filehash;

        Debugger.Log(string.Format("download[{0}]: {1}", currentLine, filehash));
        downPath = filehash;
        downloadWWW = new WWW(fileUrl);
        yield return downloadWWW;
        if (!string.IsNullOrEmpty(downloadWWW.error))
        {
            fileDownloadStates[filename] = DownloadState.UpdateFailure;
            errorCode = ErrorFileDownload;
            // Advancing currentLine makes the next attempt through UpdateF use the next server.
            ++currentLine;
            Debugger.Log(filename + " : " + filehash);
            Debugger.Log(downloadWWW.error);
            if (downloadWWW.responseHeaders != null)
            {
                foreach (var pair in downloadWWW.responseHeaders)
                {
                    Debugger.Log(pair.Key + " : " + pair.Value);
                }
            }
            yield break;
        }

        // Looks the row up by name again after the download; if no row matches, nothing is
        // written.
        for (int i = toUpdate.Count - 1; i >= 0; --i)
        {
            if (toUpdate[i][0].Equals(filename))
            {
                var savePath = cachedAssetBundlePath + "/" + filename;
                try
                {
                    if (!IsInsideFolder(cachedAssetBundlePath, savePath))
                    {
                        throw new IOException("Invalid file path: " + filename);
                    }
                    Debugger.Log("write file: " + filehash);
                    var directory = Path.GetDirectoryName(savePath);
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                    File.WriteAllBytes(savePath, downloadWWW.bytes);
                }
                catch (Exception e)
                {
                    Debugger.Log(savePath);
                    Debugger.Log(e.Message + "\n" + e.StackTrace);
                    fileDownloadStates[filename] = DownloadState.UpdateFailure;
                    errorCode = ErrorFileWrite;
                    break;
                }
                cachedHashMap[filename] = fileInfo;
                try
                {
                    UpdateHashFile();
                }
                catch (Exception e)
                {
                    Debugger.Log(e.Message + "\n" + e.StackTrace);
                    fileDownloadStates[filename] = DownloadState.UpdateFailure;
                    errorCode = ErrorHashWrite;
                    break;
                }
                fileDownloadStates[fileInfo[0]] = DownloadState.UpdateSuccess;
                toUpdate.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Downloads the server hash list on its own and indexes its rows by their first field, so a
    /// later row with the same name replaces an earlier one. On failure it only sets errorCode and
    /// moves to the next server.
    /// </summary>
    public IEnumerator LoadServerHash()
    {
        var updateServer = GetCurrentServer();
        Debugger.Log(string.Format("download[{0}]: {1}", currentLine, remoteHashFileName));
        var hashFileUrl = updateServer + "/hash/" + remoteHashFileName;
        downloadWWW = new WWW(hashFileUrl);
        yield return downloadWWW;
        if (!string.IsNullOrEmpty(downloadWWW.error))
        {
            errorCode = ErrorHashDownload;
            ++currentLine;
            Debugger.Log(downloadWWW.error);
            yield break;
        }
        var serverHash = Regex.Split(downloadWWW.text, "\r*\n");
        serverHashDic = new Dictionary<string, string[]>();
        foreach (var info in serverHash)
        {
            var fileInfo = info.Split(',');
            serverHashDic[fileInfo[0]] = fileInfo;
        }
        Debugger.Log("parse server hash.");
    }

    /// <summary>
    /// Fetches one row with randomVersion appended as a query string and writes it into the
    /// AssetBundles folder. Unlike DoUpdateF, it leaves cachedHashMap, toUpdate and the hash file
    /// unchanged, and it touches fileDownloadStates only on failure.
    /// </summary>
    public IEnumerator DoUpdateSingleFile(string[] fileInfo, string randomVersion)
    {
        var updateServer = GetCurrentServer();
        var cachedAssetBundlePath = Application.persistentDataPath + "/AssetBundles";

        var filename = fileInfo[0];
        var filehash = fileInfo[2];
        var fileUrl = updateServer + @"/resource/" + filehash + "?" + randomVersion;

        Debugger.Log(string.Format("download[{0}]: {1}", currentLine, filehash));
        downPath = filehash;
        downloadWWW = new WWW(fileUrl);
        yield return downloadWWW;
        if (!string.IsNullOrEmpty(downloadWWW.error))
        {
            fileDownloadStates[filename] = DownloadState.UpdateFailure;
            errorCode = ErrorFileDownload;
            ++currentLine;
            Debugger.Log(filename + " : " + filehash);
            Debugger.Log(downloadWWW.error);
            if (downloadWWW.responseHeaders != null)
            {
                foreach (var pair in downloadWWW.responseHeaders)
                {
                    Debugger.Log(pair.Key + " : " + pair.Value);
                }
            }
            yield break;
        }
        var savePath = cachedAssetBundlePath + "/" + filename;
        try
        {
            if (!IsInsideFolder(cachedAssetBundlePath, savePath))
            {
                throw new IOException("Invalid file path: " + filename);
            }
            Debugger.Log("write file: " + filehash);
            var directory = Path.GetDirectoryName(savePath);
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            File.WriteAllBytes(savePath, downloadWWW.bytes);
        }
        catch (Exception e)
        {
            Debugger.Log(savePath);
            Debugger.Log(e.Message + "\n" + e.StackTrace);
            fileDownloadStates[filename] = DownloadState.UpdateFailure;
            errorCode = ErrorFileWrite;
        }
    }

    /// <summary>
    /// Deletes each row's file if it lies inside the AssetBundles folder and exists. A failed
    /// delete is only logged and the row is still dropped, so toDelete ends empty.
    /// </summary>
    public void CleanD()
    {
        Debugger.Log("clean unused files.");
        var cachedAssetBundlePath = Application.persistentDataPath + "/AssetBundles";
        for (var i = toDelete.Count - 1; i >= 0; --i)
        {
            var fileInfo = toDelete[i];
            var filename = fileInfo[0];

            var fullfilename = cachedAssetBundlePath + "/" + filename;
            if (IsInsideFolder(cachedAssetBundlePath, fullfilename) && File.Exists(fullfilename))
            {
                try
                {
                    File.Delete(fullfilename);
                }
                catch (Exception e)
                {
                    Debugger.Log(e.Message + "\n" + e.StackTrace);
                }
            }
            toDelete.RemoveAt(i);
        }
    }
    /// <summary>
    /// Writes cachedHashMap back as lines of name,size,hash to the hash file in persistentDataPath,
    /// reusing the builder between calls. TrimEnd drops the final line break, and exceptions pass
    /// to the caller.
    /// </summary>
    public void UpdateHashFile()
    {
        Debugger.Log("update hash file.");
        if (hashBuilder == null)
        {
            hashBuilder = new StringBuilder(10240);
        }
        hashBuilder.Clear();
        foreach (var pair in cachedHashMap)
        {
            hashBuilder.Append(pair.Value[0]);
            hashBuilder.Append(",");
            hashBuilder.Append(pair.Value[1]);
            hashBuilder.Append(",");
            hashBuilder.Append(pair.Value[2]);
            hashBuilder.AppendLine();
        }
        var hashString = hashBuilder.ToString().TrimEnd();

        var hashFilePath = Application.persistentDataPath + "/" + localHashFile;
        File.WriteAllText(hashFilePath, hashString);
    }
    #endregion
    #region Helpers
    /// <summary>
    /// Counts consecutive failures of one key, and a different key restarts the count. With
    /// maxRetryTimes 4, four failures of the same key return true and the fifth returns false.
    /// switchLine advances the server whether or not a retry is allowed.
    /// </summary>
    private bool OnError(string key, bool switchLine = true)
    {
        if (this.retryKey != key)
        {
            retryCount = 0;
        }
        retryKey = key;
        bool mayRetry = ++this.retryCount <= maxRetryTimes;

        if (switchLine)
        {
            ++currentLine;
        }

        return mayRetry;
    }
    private string GetCurrentServer()
    {
        // With three servers, currentLine 4 picks index 1; the platform name is appended to that
        // base address.
        var index = currentLine % NetConst.UpdateServer.Length;
        return NetConst.UpdateServer[index] + PathMgr.getPlatformName();
    }
    private static bool IsInsideFolder(string baseFolder, string path)
    {
        // The added separator stops a sibling such as AssetBundlesOld from passing as inside. ".."
        // segments are resolved before the prefix check, which is ordinal and so case-sensitive.
        var root = Path.GetFullPath(baseFolder).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
        var full = Path.GetFullPath(path);
        return full.StartsWith(root, StringComparison.Ordinal);
    }
    /// <summary>
    /// Pads to three parts by adding zeros in front: "5" becomes "0.0.5" and "2.1" becomes "0.2.1",
    /// while longer strings pass through unchanged.
    /// </summary>
    private string FixVersion(string version)
    {
        var nums = version.Split('.').ToList();
        for (var i = nums.Count; i < 3; ++i) nums.Insert(0, "0");
        return string.Join(".", nums.ToArray());
    }
    #endregion
    #region Dialog
    /// <summary>
    /// Fills the shared dialog panel and shows it on top. Every button hides the panel before
    /// calling back: confirm passes true, and back or exit pass false.
    /// </summary>
    private void DisplayDialog(string content, Action<bool> callback)
    {
        var contentText = modalDialog.Find("dialog/content/Text").GetComponent<Text>();
        var confirmButton = modalDialog.Find("dialog/action_button").GetComponent<Button>();
        var cancelButton = modalDialog.Find("dialog/exit_button").GetComponent<Button>();
        var backButton = modalDialog.Find("dialog/title/back").GetComponent<Button>();

        contentText.text = content;

        confirmButton.gameObject.SetActive(true);
        // Listeners are cleared first so callbacks from an earlier dialog do not fire again.
        confirmButton.onClick.RemoveAllListeners();
        confirmButton.onClick.AddListener(delegate ()
        {
            modalDialog.gameObject.SetActive(false);
            callback(true);
        });

        UnityEngine.Events.UnityAction close = delegate ()
        {
            modalDialog.gameObject.SetActive(false);
            callback(false);
        };
        backButton.onClick.RemoveAllListeners();
        cancelButton.onClick.RemoveAllListeners();
        backButton.onClick.AddListener(close);
        cancelButton.onClick.AddListener(close);
        modalDialog.SetAsLastSibling();
        modalDialog.gameObject.SetActive(true);
    }
    #endregion
}
