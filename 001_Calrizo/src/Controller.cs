using System.Collections.Generic;
using UnityEngine;
using Calrizo.Event;

namespace Calrizo
{
    /// <summary>
    /// Result codes for calls and events. 0 is success, 1001xx are account and login errors, 2001xx
    /// payment errors, 3001xx sharing errors. Keep the numbers fixed, because the standalone login
    /// forwards the server's integer result as R_CODE.
    /// </summary>
    public enum ResultCode : int {
        OK                                  = 0,
        DEVICE_ID_BLOCKED					= 100100,   //"device_id is blocked"
		UID_OR_TOKEN_INVALIDCERT			= 100110,	//"UID or TOKEN invalid"
		ACCOUNT_CREATE_FAILED 				= 100111,	//"Account creation failed, server error"
        ACCOUNT_BIND_FAILED_12              = 100112,
        ACCOUNT_BIND_FAILED_13              = 100113,
        ACCOUNT_BIND_FAILED_14              = 100114,
        ACCOUNT_BIND_FAILED_15              = 100115,
        ACCOUNT_BIND_FAILED_16              = 100116,
        LOGIN_PARAM_MISS                    = 100117,   //"Parameters missing while logging in"
		IP_BLOCKED 							= 100120,	//"ip is Blocked"
		UID_BLOCKED 						= 100130,	//"uid is blockcked"
		ACCESSTOKEN_INVALIDCERT 			= 100140,	//"accesstoken invalid"
		TRANSCODE_INVALIDCERT 				= 100150,	//"transcode invalid"
		BIRTHSET_ALREADYSET 				= 100160,	//"Birth day info is set yet!"
		BIRTHSET_INVALIDFMT 				= 100170,	//"Birth day format is invalid!"
        SOCIAL_ACCOUNT_NOT_LINK             = 100180,   //"social account not link!"
        SOCIAL_ACCOUNT_PARAM_INVALIDCERT    = 100190,   //"social account invalid!"
        SOCIAL_ACCOUNT_ALREADY_LINK         = 100200,   //"already link the account!"
        SOCIAL_ACCOUNT_UID_INVALIDCERT      = 100210,   //"uid is model for link account. is invalid"
        LINK_PLATFORM_ERROR                 = 100211,   //"platform is unkonwn"
        UNLINK_PLATFORM_ERROR               = 100212,   //"can not unlink account.because this user did not login this platform "
        UNLINK_ATLEAST_HAVE_ONE_ACCOUNT     = 100213,   //"can not unlink account.because this user has one , least"
        FB_LOGIN_CANCEL                     = 100220,   //"facebook login is cancal by user"
        INIT_FAILED							= 100230,	//"Initial failure"
        IXDARIO_EMAIL_ERROR                  = 100300,   //"Email address error"
        IXDARIO_EMAIL_DOUBLE_CHK_ERROR       = 100301,   //"The two entered Email address is not consistent"
        VERIFICATION_CODE_REQ_FAST          = 100302,   //"Authentication code requested by too fast, please try again later"
        VERIFICATION_CODE_OVERDUE_1         = 100303,   //"The authentication code is overdue, please re-request"
        VERIFICATION_CODE_OVERDUE_2         = 100304,   //"Verification code expired,send request to get verification code"
        ACCOUNT_HAS_BEEN_FREEZE				= 100305, 	// Ixdario Login Sorry .ixdario has been freezed.
        VERIFICATION_CODE_NULL              = 100306,   //"Verification code request first."
		/// <summary>
		/// Covers any other failure or a cancel, so it is not only an HTTP status error.
		/// </summary>
		HTTPERROR							= 100404,	//"other Error or cancel"
		
		PAY_BIRTH_NOTSET					= 200100,	//"player birth yet!"
		PAY_OVER_LIMIT						= 200110,	//"over limit of police policy"
		PAY_PRODUCT_INVALID					= 200120,	//"no product id"
		PAY_STORE_INVALID					= 200130,	//"unkonw store param from game server request(not support the platform)"
		PAY_SERVERTAG_INVALID				= 200140,	//"err server tag param from game server request"
		PAY_VERIFY_ERROR					= 200150,	//ixdario query req error
		PAY_AIRIPLATFORM_INVALID_REQUEST	= 200160,	//"dalravelServer request API is invalid"
		PAY_GAMESERVER_INVALID_REQUEST      = 200170,   //"gameServer request API is invalid"
		/// <summary>
		/// Raised when Buy is called before the order has been requested.
		/// </summary>
		PAY_HOLDON							= 200180,	//"throw this err. when Pay before request "RequestOrder"
		PAY_INVALID_ORDERID					= 200190,	//"Cant find pay record in Ixdario's sandbox by the order id"
		PAY_TIMEOUT							= 200200,	//"Pay is time out"
		PAY_INVALID_PRODUCT_IN_STORE		= 200210,	//"not found product info"
		PAY_STORE_FAILURE					= 200220,	//"store error"
		PAY_CANCELED						= 200230,	//"pay is canceled"
		
		SYSTEM_SHARE_FAILED						= 300100,	// share failed.
		
		
        /// <summary>
        /// -1 lies outside every band, so it never collides with a server code.
        /// </summary>
        Unknown                             = -1
    }

    /// <summary>
    /// The standalone login always reports LOGIN_PLATFORM 0, which is DEVICE.
    /// </summary>
    public enum LoginPlatform : int {
        DEVICE		= 0,
        TRANSCODE 	= 1,
        TWITTER     = 2,
        FACEBOOK    = 3,
		IXDARIO		= 4
    }

    public enum PayStore : int {
		test		= 0,
        googleplay  = 1,
        appstore    = 2,
        au          = 3
    }
	
	/// <summary>
	/// An out-of-range tag passed to Buy corresponds to PAY_SERVERTAG_INVALID.
	/// </summary>
	public enum BuyServerTag : int {
		audit		= 0,
		preAudit	= 1,
		production	= 2
	}

    public enum Envs : int {
		test		= 0,
        release     = 1
    }

    /// <summary>
    /// Calls that return ResultCode give a result at once. Login, linking, purchases and sharing
    /// finish later and report through the matching CalrizoEvent event.
    /// </summary>
    public interface ICalriZo
    {
        bool Init();
        void OnResume();
        void OnPause();

        void LoginWithDevice();
        /// <summary>
        /// Without the flag, the call logs in and does not create a new account.
        /// </summary>
        void LoginWithFB(bool bIsCreateNewAccount = false);
        void LoginWithTW(bool bIsCreateNewAccount = false);
        ResultCode LoginWithTranscode(string strTranscode, string strUid);
        ResultCode SDKRegistLogin(string strEmail, string strEmailRepeat, string strVerificationCode);
        ResultCode LoginWithSDKAccount(string strEmail, string strVerificationCode);
        ResultCode SDKRegsitLink(string strEmail, string strEmailRepeat, string strVerificationCode);
        void QuickLogin();
        void NewAccountLink();
        ResultCode LinkSocial(LoginPlatform platform, string strEmail="", string strVerificationCode="");
        ResultCode UnlinkSocial(LoginPlatform platform);
        ResultCode VerificationCodeReq(string strEmail);
        void TranscodeRequest();
        void ClearAccountInfo();

        void UserEventUpload(string strEventName, Dictionary<string, string> strCallbackParameter = null);
        ResultCode SetBirth(string strBirth);
		
		// if put nil to strExtraData when call Buy is forbid!!
		ResultCode Buy(string strProductId, BuyServerTag eServerTag, string strExtraData);

		// Get Unique Device ID from SDK
		string GetDeviceID();

        // Call system native share
        void SystemShare(string strShareText, Texture2D texShare = null);
        void RequestStoreReview();
        void OpenHelpShift();
        void Dispose();
    }

    /// <summary>
    /// Each delegate backs one CalrizoEvent event and receives that operation's result object.
    /// </summary>
    public delegate void InitDelegate(InitRet ret);
    public delegate void LoginDelegate(LoginRet ret);
    public delegate void LinkDelegate(LinkRet ret);
    public delegate void UnLinkDelegate(UnLinkRet ret);
    public delegate void TranscodeDelegate(TranscodeRet ret);
    public delegate void VerificationCodeDelegate(VerificationCodeRet ret);
    public delegate void BirthSetDelegate(BirthSetRet ret);
    public delegate void BuyDelegate(BuyRet ret);
	public delegate void SystemShareDelegate(SystemShareRet ret);
	public delegate void ClearAccountInfoDelegate(ClearAccountInfoRet ret);
}
