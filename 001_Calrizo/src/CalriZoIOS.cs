/*
 * Forwards SDK calls from Unity to the iOS native layer through static IOSConnector methods, using
 * the same checks and result codes as the Android class. Init loads the JSON config and starts the
 * native callback through the base class, then passes the URL, store and log flag to
 * IOSConnector.SDKInit. Each request checks its input with the base helpers and logs through
 * DalravelDebug. It then either returns an error code without calling native code, or forwards the
 * call and returns OK, which only means the request was handed on. Lifecycle hooks only log here,
 * and a shared image is passed as PNG bytes rather than as a file path.
 */
using UnityEngine;
using Calrizo.nativecallback;
using LitJson;
using Calrizo.iosconnector;

namespace Calrizo
{
	public class CalriZoIOS: CalriZoUnity, ICalriZo
	{
		/// <summary>
		/// Hides the base Init, so callers must use an CalriZoIOS reference; the config loads
		/// first, then the native layer starts.
		/// </summary>
		public new bool Init()
		{
			if(!base.Init())
			{
				return false;
			}
			// Unlike Android, IS_DEVICE_NEW_CREATE is not passed. The test store is sent as an
			// empty string.
			IOSConnector.SDKInit(CalriZoData.Instance.Config.SDK_URL,
			                     CalriZoData.Instance.Config.PayStoreID == PayStore.test? "" : CalriZoData.Instance.Config.PayStoreID.ToString(),
			                     CalriZoData.Instance.Config.IsShowDebugLog);
			return true;
		}
		
		public void OnResume()
		{
			// OnResume and OnPause only log; nothing is forwarded to native code on this platform.
			DalravelDebug.Log("function OnResume is not implemented on IOS");
		}
		
		public void OnPause()
		{
			DalravelDebug.Log("function OnPause is not implemented on IOS");
		}

		public string GetDeviceID ()
		{
			DalravelDebug.Log("GetDeviceID");
			// Returns whatever IOSConnector gives back, with no check or caching in C#.
			return IOSConnector.SDKGetDeviceID();
		}

		public ResultCode SDKRegistLogin(string strEmail, string strEmailRepeat, string strVerificationCode)
		{
			// The checks run in the order email format, repeat match, then verification code, so
			// the first failure decides the returned code. On iOS, registration goes to
			// SDKAccountRegister, a different name from the Android call.
			if(!IsEmail(strEmail))
			{
				DalravelDebug.Log("SDKRegistLogin error , account is not email : " + strEmail);
				return ResultCode.IXDARIO_EMAIL_ERROR;
			}
			
			// IsEmail has already rejected null, so Equals cannot be called on null here. The
			// match is ordinal and case-sensitive.
			if(!strEmail.Equals(strEmailRepeat)){
				DalravelDebug.Log("SDKRegistLogin error , account double check error : " + strEmailRepeat);
				return ResultCode.IXDARIO_EMAIL_DOUBLE_CHK_ERROR;
			}
			
			if(string.IsNullOrEmpty(strVerificationCode))
			{
				DalravelDebug.Log("SDKRegistLogin error , VerificationCode is null : " + strVerificationCode);
				return ResultCode.VERIFICATION_CODE_NULL;
			}
			
			DalravelDebug.Log("SDKRegistLogin: " + strEmail);
			IOSConnector.SDKAccountRegister(strEmail, strVerificationCode);
			return ResultCode.OK;
		}

		public void LoginWithDevice()
		{
			DalravelDebug.Log("LoginWithDevice: ");
			// All logins share SDKLogin with the platform's integer value, so reordering
			// LoginPlatform changes what native code receives. Unused string slots get empty
			// strings, and the create flag is false.
			IOSConnector.SDKLogin((int)LoginPlatform.DEVICE, "", "", false);
		}

		public void LoginWithFB(bool bIsCreateNewAccount = false)
		{
			DalravelDebug.Log("LoginWithFB: " + bIsCreateNewAccount);
			IOSConnector.SDKLogin((int)LoginPlatform.FACEBOOK, "", "", bIsCreateNewAccount);
		}

		public void LoginWithTW(bool bIsCreateNewAccount = false)
		{
			DalravelDebug.Log("LoginWithTW: " + bIsCreateNewAccount);
			IOSConnector.SDKLogin((int)LoginPlatform.TWITTER, "", "", bIsCreateNewAccount);
		}

		public ResultCode LoginWithTranscode (string transcode, string uid)
		{
			// Both transcode and uid must be non-empty; they fill the two string slots in that
			// order.
			if(string.IsNullOrEmpty(transcode) || string.IsNullOrEmpty(uid))
			{
				DalravelDebug.Log("LoginWithTranscode error: param miss : " + uid);
				return ResultCode.LOGIN_PARAM_MISS;
			}
			
			DalravelDebug.Log("LoginWithTranscode: " + uid);
			IOSConnector.SDKLogin((int)LoginPlatform.TRANSCODE, transcode, uid, false);
			return ResultCode.OK;
		}

		public ResultCode LoginWithSDKAccount (string strEmail, string strVerificationCode)
		{
			if(!IsEmail(strEmail))
			{
				DalravelDebug.Log("SDKRegistLogin error , account is not email : " + strEmail);
				return ResultCode.IXDARIO_EMAIL_ERROR;
			}
			
			if(string.IsNullOrEmpty(strVerificationCode))
			{
				DalravelDebug.Log("SDKRegistLogin error , VerificationCode is null : " + strVerificationCode);
				return ResultCode.VERIFICATION_CODE_NULL;
			}
			
			DalravelDebug.Log("LoginWithSDKAccount: " + strEmail);
			IOSConnector.SDKLogin((int)LoginPlatform.IXDARIO, strEmail, strVerificationCode, false);
			return ResultCode.OK;
		}

		public void QuickLogin ()
		{
			DalravelDebug.Log("QuickLogin: ");
			IOSConnector.QuickLogin();
		}
		
		public void ClearAccountInfo()
		{
			DalravelDebug.Log("ClearAccountInfo");
			IOSConnector.SDKClearAccount();
		}

		public ResultCode SDKRegsitLink(string strEmail, string strEmailRepeat, string strVerificationCode)
		{
			if(!IsEmail(strEmail))
			{
				DalravelDebug.Log("SDKRegsitLink error , account is not email : " + strEmail);
				return ResultCode.IXDARIO_EMAIL_ERROR;
			}
			
			if(!strEmail.Equals(strEmailRepeat)){
				DalravelDebug.Log("SDKRegsitLink error , account double check error : " + strEmailRepeat);
				return ResultCode.IXDARIO_EMAIL_DOUBLE_CHK_ERROR;
			}
			
			if(string.IsNullOrEmpty(strVerificationCode))
			{
				DalravelDebug.Log("SDKRegsitLink error , VerificationCode is null : " + strVerificationCode);
				return ResultCode.VERIFICATION_CODE_NULL;
			}
			
			DalravelDebug.Log("SDKRegsitLink: " + strEmail);
			IOSConnector.SDKRegsitLink(strEmail, strVerificationCode);
			return ResultCode.OK;
		}

		public void NewAccountLink()
		{
			DalravelDebug.Log("NewAccountLink: ");
			IOSConnector.SDKNewAccountLink();
		}

		public ResultCode LinkSocial (LoginPlatform platform, string strEmail, string strVerificationCode)
		{
			// DEVICE and TRANSCODE are refused. Only IXDARIO has its email and code checked; for
			// the social platforms both strings pass to native code unchecked.
			if(platform == LoginPlatform.DEVICE || platform == LoginPlatform.TRANSCODE)
			{
				DalravelDebug.Log("LinkSocial param error : " + platform.ToString());
				return ResultCode.LINK_PLATFORM_ERROR;
			}
			
			if(platform == LoginPlatform.IXDARIO)
			{
				if(!IsEmail(strEmail))
				{
					DalravelDebug.Log("SDKRegistLogin error , account is not email : " + strEmail);
					return ResultCode.IXDARIO_EMAIL_ERROR;
				}
				
				if(string.IsNullOrEmpty(strVerificationCode))
				{
					DalravelDebug.Log("SDKRegistLogin error , VerificationCode is null : " + strVerificationCode);
					return ResultCode.VERIFICATION_CODE_NULL;
				}
			}
			
			DalravelDebug.Log("LinkSocial: " + platform.ToString() + ", " + strEmail);
			IOSConnector.SDKLink((int)platform, strEmail, strVerificationCode);
			return ResultCode.OK;
		}

		public ResultCode UnlinkSocial (LoginPlatform platform)
		{
			// IXDARIO is refused here even though LinkSocial accepts it, so only the social
			// platforms can be unlinked.
			if(platform == LoginPlatform.DEVICE || platform == LoginPlatform.TRANSCODE || platform == LoginPlatform.IXDARIO)
			{
				DalravelDebug.Log("UnlinkSocial param error : " + platform.ToString());
				return ResultCode.LINK_PLATFORM_ERROR;
			}
			DalravelDebug.Log("UnlinkSocial: " + platform.ToString());
			IOSConnector.SDKUnlink((int)platform);
			return ResultCode.OK;
		}

		public void TranscodeRequest()
		{
			DalravelDebug.Log("TranscodeRequest");
			IOSConnector.SDKTranscodeReq();
		}

		public ResultCode VerificationCodeReq(string strEmail)
		{
			if(!IsEmail(strEmail)){
				DalravelDebug.Log("VerificationCodeReq error , account is not email : " + strEmail);
				return ResultCode.IXDARIO_EMAIL_ERROR;
			}
			DalravelDebug.Log("VerificationCodeReq");
			IOSConnector.SDKVerificationCodeReq(strEmail);
			return ResultCode.OK;
		}

		public void UserEventUpload (string strEventName, System.Collections.Generic.Dictionary<string, string> strCallbackParameter = null)
		{
			DalravelDebug.Log("UserEventUpload: " + strEventName);
			// A null or empty parameter map sends an empty string instead of "{}". Otherwise
			// LitJson serialises the map as a JSON object such as {"level":"3"}.
			string strparam = "";
			if(strCallbackParameter != null && strCallbackParameter.Count > 0)
			{
				foreach(System.Collections.Generic.KeyValuePair<string, string> kv in strCallbackParameter)
				{
					DalravelDebug.Log("UserEventUpload Parameter: " + kv.Key + ", " + kv.Value);
				}
				
				strparam = JsonMapper.ToJson(strCallbackParameter);
			}
			IOSConnector.SDKUserEventUpload(strEventName, strparam);
		}

		public ResultCode SetBirth (string strBirth)
		{
			// Needs exactly eight digits, such as 19900101. For example, 1990-01-01 fails the
			// digit check and 199011 fails the length check.
			if(!IsBirthFormat(strBirth)){
				DalravelDebug.Log("SetBirth error , birth format error : " + strBirth);
				return ResultCode.BIRTHSET_INVALIDFMT;
			}
			DalravelDebug.Log("SetBirth: " + strBirth);
			IOSConnector.SDKSetBirth(strBirth);
			return ResultCode.OK;
		}

		public ResultCode Buy (string productId, BuyServerTag eServerTag, string extraData)
		{
			// Both productId and extraData must be non-empty, and a failure returns
			// LOGIN_PARAM_MISS. The server tag is sent as its enum name, so renaming a member
			// changes the native string.
			if(string.IsNullOrEmpty(productId) || string.IsNullOrEmpty(extraData)){
				DalravelDebug.Log("Buy error , param miss : " + productId + ", " + extraData);
				return ResultCode.LOGIN_PARAM_MISS;
			}
			DalravelDebug.Log("Buy: " + productId + "; " + eServerTag.ToString() + "; " + extraData);
			IOSConnector.SDKBuy(productId, eServerTag.ToString(), extraData);
			return ResultCode.OK;
		}

		public void SystemShare (string strShareText , Texture2D texShare = null)
		{
			DalravelDebug.Log("SystemShare: " + strShareText);
			// With no texture, null and a length of 0 are passed. Otherwise the encoded PNG bytes
			// and their count go straight to native code, and nothing is written to disk as the
			// Android class does.
			byte[] bytes = null;
			int bytesLength = 0;
			
			if(texShare != null)
			{
				bytes = texShare.EncodeToPNG();
				bytesLength = bytes.Length;
			}
			
			IOSConnector.SystemShare(strShareText, bytes, bytesLength);
		}

		public void RequestStoreReview()
		{
			// Forwarded straight to native code with no log line, unlike the other calls here.
			IOSConnector.RequestStoreReview();
		}
		
		public void OpenHelpShift()
		{
			DalravelDebug.Log("OpenHelpShift:");
			IOSConnector.OpenHelpShift();
		}
	}
}
