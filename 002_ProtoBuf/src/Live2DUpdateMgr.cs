/*
 * Provides a single static instance of the download flow for Live2D data, pointing it at its own
 * version and hash files and using its own size prompt, and it always reads the cached hash list;
 * any later instance skips setup entirely.
 */
using UnityEngine;

public class Live2DUpdateMgr : DownloadMgr
{
	private static Live2DUpdateMgr _inst;

	public static Live2DUpdateMgr Inst
	{
		get
		{
			return _inst;
		}
	}

	protected override void Awake()
	{
		if(_inst != null)
		{
			return;
		}
		_inst = this;
		base.Awake();
		forceUseCacheVersion = true;
		localVersionFile = "version-live2d.txt";
		localHashFile = "hashes-live2d.csv";

		downloadFileTip = "Approximate Live2D Data Size {0}, please confirm to start the download (it is recommended to download the content while you are connected to Wi-Fi)";
	}
}
