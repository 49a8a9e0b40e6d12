using UnityEngine;

public class BilibiliSdkMgr
{
    private const string JAVA_CLASS_NAME = "com.bilibili.sdkcall.BilibiliSdk";

    public static BilibiliSdkMgr inst = new BilibiliSdkMgr();

    public bool isInit;
    public bool isInitData;
    public bool isLogin;
    public bool isLoging;
    public bool gameExited;
    public bool inMutilWindow;
    public string uid = string.Empty;
    public string token = string.Empty;
    public string sessionId = string.Empty;
    public string payId = string.Empty;

    private AndroidJavaClass _agent;
    private AndroidJavaClass Agent
    {
        get
        {
            if (_agent == null)
            {
                _agent = new AndroidJavaClass(JAVA_CLASS_NAME);
            }
            return _agent;
        }
    }

    public void init()
    {
        Agent.CallStatic("init");
    }

    public void initData(string uid)
    {
        Agent.CallStatic("initData", uid);
    }
}
