/*
 * Gives the SDK interface a PC backend that has no native layer behind it. Init runs the base
 * setup, stores this machine's device ID in CalriZoData and resets the stored UID and token to
 * empty strings. It then announces itself through NativeCallBack.Instance.CallBack, the same
 * channel every reply here uses: a JSON string whose METHOD names the notify to raise and whose
 * R_CODE 0 marks success. Device, quick and transcode login hand off to HttpWebMananger, and their
 * outcome is produced there, not in this class. In the shown code, only Init and ClearAccountInfo
 * write to the shared CalriZoData.STANDALONE_* fields.
 */
using System.Collections.Generic;
using UnityEngine;
using Calrizo.webrequest;
using Calrizo.nativecallback;

namespace Calrizo
{
    /// <summary>
    /// PC implementation of ICalriZo. Device login, quick login and transcode login go out as web
    /// requests through HttpWebMananger. Every other mobile-only feature only logs and posts a
    /// fixed success reply through NativeCallBack, so game code waiting on a notify callback still
    /// moves on.
    /// </summary>
    public class CalriZoStandalone : CalriZoUnity, ICalriZo
    {
        /// <summary>
        /// SDK初期化
        /// </summary>
        public bool Init()
        {
            // If the base Init reports failure, Init returns false at once. CalriZoData is left
            // untouched and no OnInitNotify is posted, so nothing waiting on that notify is
            // released.
            if(false== base.Init()){
                return false;
            }

            // GetDeviceID reads Unity's SystemInfo.deviceUniqueIdentifier. UID and token are set
            // to empty strings, so after Init no session is held in CalriZoData until some other
            // code fills them.
            CalriZoData.STANDALONE_DEVICE = GetDeviceID();
            CalriZoData.STANDALONE_UID = "";
            CalriZoData.STANDALONE_TOKEN = "";

            // This is a verbatim string, so each doubled quote becomes one JSON quote. The result
            // is a single JSON object with METHOD, R_CODE and R_MSG.
            string jo = @"
            {
                ""METHOD"" : ""OnInitNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""standalone sdk init suc""
            }";
            // The notify is posted only after the three CalriZoData fields are written, so an
            // OnInitNotify handler can already read the stored device ID.
            NativeCallBack.Instance.CallBack(jo);

            // Init only gets here when base.Init returned true.
            return true;
        }

        /// <summary>
        /// 再開呼び出し（PCでは実装しない）
        /// </summary>
        public void OnResume()
        {
            // Unlike most of the unsupported calls in this class, OnResume and OnPause post no
            // notify. Game code must not wait on a reply from either of them.
            DalravelDebug.Log("function OnResume is not implemented on PC");
        }
        /// <summary>
        /// 一時停止呼び出し（PCでは実装しない）
        /// </summary>
        public void OnPause()
        {
            DalravelDebug.Log("function OnPause is not implemented on PC");
        }


        /// <summary>
        /// 客户端关闭
        /// </summary>
        public void Dispose()
        {
            // This only forwards to the base class. The STANDALONE_UID and STANDALONE_TOKEN in
            // CalriZoData are not cleared here; ClearAccountInfo does that.
            base.Dispose();
        }


        /// <summary>
        /// 获取设备信息
        /// </summary>
        public string GetDeviceID()
        {
            // This is the same source Init uses for CalriZoData.STANDALONE_DEVICE.
            return SystemInfo.deviceUniqueIdentifier;
        }
        /// <summary>
        /// SDK账户新登录
        /// </summary>
        /// <param name="strEmail">邮政信箱</param>
        /// <param name="strEmailRepeat">邮政信箱重复</param>
        /// <param name="strVerificationCode">验证码</param>
        /// <returns>失败值</returns>
        public ResultCode SDKRegistLogin(string strEmail, string strEmailRepeat, string strVerificationCode)
        {
            // The three arguments are only written to the log. They are not checked against each
            // other or sent anywhere, so any input, including null or mismatched emails, gives the
            // same reply.
            DalravelDebug.Log("SDKRegistLogin function param: strEmail = " + strEmail + "; strEmailRepeat = " + strEmailRepeat + "; strVerificationCode = " + strVerificationCode);

            DalravelDebug.Log("function SDKRegistLogin is not implemented on PC");

            // The token and UID in this reply are fixed placeholders and are never written to
            // CalriZoData. A caller that acts on them holds a session the standalone requests
            // never issued. ISCAN_BIND_GUEST is 0 here but 1 in the other canned login replies.
            string jo = @"
            {
                ""METHOD"" : ""OnLoginNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg: SDKRegistLogin"",
                ""ACCESS_TOKEN""     : ""123456789x"",
                ""UID""     : ""uid123456789x"",
                ""LOGIN_PLATFORM""  :   0,
                ""FACEBOOK_NAME""  :   ""fb_name"",
                ""TWITTER_NAME""  :   ""tw_name"",
                ""SDK_NAME""  :   ""sdk_name"",
                ""ISCAN_BIND_GUEST""  :   0
            }";

            // The reply is posted before ResultCode.OK is returned. The return value never depends
            // on the arguments.
            NativeCallBack.Instance.CallBack(jo);
            return ResultCode.OK;
        }

        /// <summary>
        /// 设备登录
        /// </summary>
        public void LoginWithDevice()
        {
            // Unlike the Facebook and Twitter logins, device login makes a real request. Its
            // result, and any notify it produces, comes from HttpWebMananger, not from this
            // method.
            HttpWebMananger.StandaloneLoginRequest();
        }

        /// <summary>
        /// Facebook账号登录
        /// </summary>
        /// <param name="bIsCreateNewAccount">true = 创建一个账号</param>
        public void LoginWithFB(bool bIsCreateNewAccount = false)
        {
            // The bIsCreateNewAccount flag is only logged. Both true and false produce the same
            // OnLoginNotify reply.
            DalravelDebug.Log("LoginWithFB function param: bIsCreateNewAccount = " + bIsCreateNewAccount);

            DalravelDebug.Log("function LoginWithFB is not implemented on PC");

            string jo = @"
            {
                ""METHOD"" : ""OnLoginNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg: LoginWithFB"",
                ""ACCESS_TOKEN""     : ""123456789x"",
                ""UID""     : ""uid123456789x"",
                ""LOGIN_PLATFORM""  :   0,
                ""FACEBOOK_NAME""  :   ""fb_name"",
                ""TWITTER_NAME""  :   ""tw_name"",
                ""SDK_NAME""  :   ""sdk_name"",
                ""ISCAN_BIND_GUEST""  :   1
            }";

            // Apart from R_MSG, this reply matches the ones from LoginWithTW and
            // LoginWithSDKAccount, so a handler cannot tell which social platform was asked for.
            NativeCallBack.Instance.CallBack(jo);
        }

        /// <summary>
        /// Twitter账号登录
        /// </summary>
        /// <param name="bIsCreateNewAccount">true = 创建一个新账号</param>
        public void LoginWithTW(bool bIsCreateNewAccount = false)
        {
            DalravelDebug.Log("LoginWithTW function param: bIsCreateNewAccount = " + bIsCreateNewAccount);

            DalravelDebug.Log("function is not implemented on PC");

            string jo = @"
            {
                ""METHOD"" : ""OnLoginNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg: LoginWithTW"",
                ""ACCESS_TOKEN""     : ""123456789x"",
                ""UID""     : ""uid123456789x"",
                ""LOGIN_PLATFORM""  :   0,
                ""FACEBOOK_NAME""  :   ""fb_name"",
                ""TWITTER_NAME""  :   ""tw_name"",
                ""SDK_NAME""  :   ""sdk_name"",
                ""ISCAN_BIND_GUEST""  :   1
            }";

            // This reply is posted whatever bIsCreateNewAccount holds.
            NativeCallBack.Instance.CallBack(jo);
        }

        /// <summary>
        /// 密钥登录
        /// </summary>
        /// <param name="transcode">密钥</param>
        /// <param name="uid">ユーザーID</param>
        public ResultCode LoginWithTranscode(string transcode, string uid)
        {
            // The transcode and UID are passed on unchanged, with no null or empty check here.
            HttpWebMananger.StandaloneTranscodeLoginRequest(transcode, uid);
            
            // OK is returned no matter how the request turns out. Success or failure reaches the
            // game only through whatever HttpWebMananger reports.
            return ResultCode.OK;
        }

        /// <summary>
        /// SDK账号登录
        /// </summary>
        /// <param name="account">账号</param>
        /// <param name="password">密码</param>
        /// <returns>失败值</returns>
        public ResultCode LoginWithSDKAccount(string account, string password)
        {
            // The password is masked as *** in the log, while the account string is logged exactly
            // as given.
            DalravelDebug.Log("LoginWithSDKAccount function param: account = " + account + "; password = ***");

            DalravelDebug.Log("function LoginWithSDKAccount is not implemented on PC");

            string jo = @"
            {
                ""METHOD"" : ""OnLoginNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg: LoginWithIxdaRioAccount"",
                ""ACCESS_TOKEN""     : ""123456789x"",
                ""UID""     : ""uid123456789x"",
                ""LOGIN_PLATFORM""  :   0,
                ""FACEBOOK_NAME""  :   ""fb_name"",
                ""TWITTER_NAME""  :   ""tw_name"",
                ""SDK_NAME""  :   ""sdk_name"",
                ""ISCAN_BIND_GUEST""  :   1
            }";

            // No credential is checked, so every account and password pair gets the same
            // successful login reply.
            NativeCallBack.Instance.CallBack(jo);
            return ResultCode.OK;
        }

        /// <summary>
        /// 快速登录
        /// </summary>
        public void QuickLogin()
        {
            // QuickLogin and LoginWithDevice make the identical call, so on PC both take the same
            // standalone login path.
            HttpWebMananger.StandaloneLoginRequest();
        }


        /// <summary>
        /// 清除账号信息
        /// </summary>
        public void ClearAccountInfo()
        {
            
            // Only the token and UID are emptied. STANDALONE_DEVICE keeps the value Init stored.
            CalriZoData.STANDALONE_TOKEN = "";
            CalriZoData.STANDALONE_UID = "";

            string jo = @"
            {
                ""METHOD"" : ""OnClearAccountInfoNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""standalone account clear suc""
            }";
            // The clear notify is sent after the fields are emptied, so a handler that reads
            // CalriZoData sees the cleared state.
            NativeCallBack.Instance.CallBack(jo);

        }

        /// <summary>
        /// SDK账户 链接
        /// </summary>
        /// <param name="strEmail">邮政信箱</param>
        /// <param name="strEmailRepeat">再次输入的邮箱</param>
        /// <param name="strVerificationCode">验证码</param>
        /// <returns>失败值</returns>
        public ResultCode SDKRegsitLink(string strEmail, string strEmailRepeat, string strVerificationCode)
        {
            // Like SDKRegistLogin, this method only logs its arguments and does not validate them.
            DalravelDebug.Log("SDKRegsitLink function param: strEmail = " + strEmail + "; strEmailRepeat = " + strEmailRepeat + "; strVerificationCode = " + strVerificationCode);

            DalravelDebug.Log("function SDKRegsitLink is not implemented on PC");

            // LOGIN_PLATFORM is fixed at 4 in this reply. A handler that branches on it sees 4 on
            // every call.
            string jo = @"
            {
                ""METHOD"" : ""OnLinkNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg"",
                ""LOGIN_PLATFORM""  :   4,
                ""SOCAIL_NAME"" : ""social_name""
            }";

            NativeCallBack.Instance.CallBack(jo);
            return ResultCode.OK;
        }

        /// <summary>
        /// 新账号登录
        /// </summary>
        public void NewAccountLink()
        {
            DalravelDebug.Log("function NewAccountLink is not implemented on PC");

            // This is the only link reply that carries ACCESS_TOKEN. That token is not written to
            // CalriZoData, so STANDALONE_TOKEN stays as it was.
            string jo = @"
            {
                ""METHOD"" : ""OnLinkNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg"",
                ""LOGIN_PLATFORM""  :   2,
                ""SOCAIL_NAME"" : ""social_name"",
                ""ACCESS_TOKEN""     : ""123456789x""
            }";

            NativeCallBack.Instance.CallBack(jo);
        }

        /// <summary>
        /// 社交账户 链接
        /// </summary>
        /// <param name="platform">登录平台</param>
        /// <param name="strEmail">邮政信箱</param>
        /// <param name="strVerificationCode">验证码</param>
        /// <returns>失败值</returns>
        public ResultCode LinkSocial(LoginPlatform platform, string strEmail, string strVerificationCode)
        {
            // The platform argument is only logged. The reply's LOGIN_PLATFORM is always 2,
            // whichever LoginPlatform value was passed.
            DalravelDebug.Log("LinkSocial function param: platform = " + platform + "; strEmail = " + strEmail + "; strVerificationCode = " + strVerificationCode);

            DalravelDebug.Log("function LinkSocial is not implemented on PC");

            string jo = @"
            {
                ""METHOD"" : ""OnLinkNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg"",
                ""LOGIN_PLATFORM""  :   2,
                ""SOCAIL_NAME"" : ""social_name""
            }";

            NativeCallBack.Instance.CallBack(jo);
            return ResultCode.OK;
        }

        /// <summary>
        /// 社会账户解绑
        /// </summary>
        /// <param name="platform">登录平台</param>
        /// <returns>失败值</returns>
        public ResultCode UnlinkSocial(LoginPlatform platform)
        {
            // As in LinkSocial, platform goes only to the log, and OnUnLinkNotify always reports
            // LOGIN_PLATFORM 3.
            DalravelDebug.Log("UnlinkSocial function param: platform = " + platform);

            DalravelDebug.Log("function UnlinkSocial is not implemented on PC");

            string jo = @"
            {
                ""METHOD"" : ""OnUnLinkNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg"",
                ""LOGIN_PLATFORM""  :   3,
                ""SOCAIL_NAME"" : ""social_name""
            }";

            NativeCallBack.Instance.CallBack(jo);
            return ResultCode.OK;
        }

        /// <summary>
        /// 转码请求
        /// </summary>
        public void TranscodeRequest()
        {
            DalravelDebug.Log("function TranscodeRequest is not implemented on PC");
            // The TRANSCODE and UID in this reply are fixed literals and are not stored anywhere.
            // A later LoginWithTranscode gets only the values its own caller passes in.
            string jo = @"
            {
                ""METHOD"" : ""OnTranscodeNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg"",
                ""TRANSCODE""   : ""aaaaaaa"",
                ""UID""   : ""uid-123""
            }";
            NativeCallBack.Instance.CallBack(jo);
        }
        /// <summary>
        /// 验证码请求
        /// </summary>
        public ResultCode VerificationCodeReq(string strEmail)
        {
            // The email is logged but not format-checked, unlike the birth string in SetBirth.
            // Null or empty input still gets the success reply.
            DalravelDebug.Log("VerificationCodeReq function param: strEmail = " + strEmail);
            DalravelDebug.Log("function VerificationCodeReq is not implemented on PC");
            string jo = @"
            {
                ""METHOD"" : ""OnVerificationCodeNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg""
            }";
            NativeCallBack.Instance.CallBack(jo);
            return ResultCode.OK;
        }

        /// <summary>
        /// STANDALONEではイベント送信機能は使われてない。UNITYでServerにイベント送る機能は不要になりました。
        /// </summary>
        public void UserEventUpload(string strEventName, Dictionary<string, string> strCallbackParameter = null)
        {
            
            // When the string is concatenated, a null dictionary contributes nothing, and a
            // non-null one prints its type name rather than its entries. Nothing is posted back,
            // so no notify follows this call.
            DalravelDebug.Log("UserEventUpload function param: strEventName = " + strEventName + "; strCallbackParameter = " + strCallbackParameter);
            DalravelDebug.Log("function UserEventUpload is not implemented on PC");
        }

        /// <summary>
        /// 設定
        /// </summary>
        /// <param name="strBirth">誕生日</param>
        /// <returns>失敗値</returns>
        public ResultCode SetBirth(string strBirth)
        {
            // This is the only input check in the class. When IsBirthFormat rejects the string,
            // SetBirth returns BIRTHSET_INVALIDFMT and posts no OnSetBrithNotify, so callers must
            // read the return code rather than wait for the notify.
            if (!IsBirthFormat(strBirth))
            {
                DalravelDebug.Log("SetBirth error , birth format error : "  + strBirth );
                return ResultCode.BIRTHSET_INVALIDFMT;
            }

            DalravelDebug.Log("SetBirth function param: strBirth = " + strBirth);

            DalravelDebug.Log("function SetBirth is not implemented on PC");

            // METHOD must match the name the receiving handler is registered under, exactly as
            // spelled here, or the reply will not reach it.
            string jo = @"
            {
                ""METHOD"" : ""OnSetBrithNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg""
            }";

            NativeCallBack.Instance.CallBack(jo);
            return ResultCode.OK;
        }

        /// <summary>
        /// 从游戏购买
        /// </summary>
        /// <param name="productId">产品ID</param>
        /// <param name="eServerTag">服务器区分</param>
        /// <param name="extraData">扩展数据</param>
        /// <returns>失败值</returns>
        public ResultCode Buy(string productId, BuyServerTag eServerTag, string extraData)
        {
            // The productId, eServerTag and extraData arguments are only logged. The reply's
            // EXTRADATA and ORDERID are fixed and do not echo the caller's extraData.
            DalravelDebug.Log("Buy function param: productId = " + productId + "; eServerTag = " + eServerTag + "; extraData = " + extraData);

            DalravelDebug.Log("function Buy is not implemented on PC");

            string jo = @"
            {
                ""METHOD"" : ""OnBuyNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg"",
                ""EXTRADATA"" : ""xxx"", 
                ""ORDERID"" : ""yyy""
            }";

            // No purchase takes place, yet OnBuyNotify reports R_CODE 0 before OK is returned.
            NativeCallBack.Instance.CallBack(jo);

            return ResultCode.OK;
        }

        /// <summary>
        /// 分享
        /// </summary>
        /// <param name="strShareText">文本</param>
        /// <param name="texShare">图像、默认具有分享网站</param>
        public void SystemShare(string strShareText, Texture2D texShare = null)
        {
            // The texture is never read; it is only passed to the log, where a null texShare shows
            // up as empty text.
            DalravelDebug.Log("SystemShare function param: strShareText = " + strShareText + "; texShare = " + texShare);
            DalravelDebug.Log("function SystemShare is not implemented on PC");

            string jo = @"
            {
                ""METHOD"" : ""OnSystemShareNotify"",
                ""R_CODE""     : 0,
                ""R_MSG""     : ""result msg""
            }";

            // This reply is posted for any input, including empty text and no texture.
            NativeCallBack.Instance.CallBack(jo);
        }

        /// <summary>
        /// 查看
        /// </summary>
        public void RequestStoreReview()
        {
            // Like OnResume, this method only logs and posts no notify.
            DalravelDebug.Log("function RequestStoreReview is not implemented on PC");
        }

        /// <summary>
        /// HelpShift点
        /// </summary>
        public void OpenHelpShift()
        {
            // As with RequestStoreReview, there is no reply, so nothing that waits on a callback
            // from this call will be released.
            DalravelDebug.Log("function OpenHelpShift is not implemented on PC");
        }


    }
}
