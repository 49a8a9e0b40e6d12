/*
 * Forwards SDK calls from Unity to a Java class on Android through static JNI calls, after
 * checking arguments in C#. Init must run first. The base Init loads the JSON config into the
 * CalriZoData singleton and starts the native callback, and SDKInit then reads the URL, store and
 * log flag from that config. Each request method checks its input with the base class helpers and
 * logs through DalravelDebug. It then either returns an error ResultCode without touching Java, or
 * calls the matching static Java method and returns OK. OK only means the request was handed on,
 * not that it succeeded.
 */
using UnityEngine;
using Calrizo.nativecallback;
using LitJson;
using System.Security.AccessControl;

namespace Calrizo
{
	public class CalriZoAndroid: CalriZoUnity,ICalriZo
	{
		/// <summary>
		/// Must match the Java class name exactly, since every CallStatic here targets static
		/// methods on it; a mismatch only shows up at run time.
		/// </summary>
		private const string JAVA_CALSS_NAME = "com.calrizo.sdkcall.CalriZo";
	
	    /// <summary>
	    /// Created on first use by UnityAgent and then reused. Because it is static, all instances
	    /// of this class share the one handle.
	    /// </summary>
	    private static AndroidJavaClass _unityAgent;
		private static AndroidJavaClass UnityAgent
        {
			get{
				if(_unityAgent == null){
					_unityAgent = new AndroidJavaClass(JAVA_CALSS_NAME);
				}
				return _unityAgent;
			}
		}
		
		/// <summary>
		/// Hides the base Init rather than overriding it, so this runs only when called through an
		/// CalriZoAndroid reference; the config must load first because SDKInit reads from it.
		/// </summary>
		public new bool Init()
		{
			// If the config file is missing, empty or malformed, the base returns false and
			// SDKInit is skipped.
			if(!base.Init())
			{
				return false;
			}
			
			// The test store is sent as an empty string instead of its enum name; any other
			// value is sent as its name.
			UnityAgent.CallStatic("SDKInit", 
			        CalriZoData.Instance.Config.SDK_URL,
			        CalriZoData.Instance.Config.PayStoreID == PayStore.test? "" : CalriZoData.Instance.Config.PayStoreID.ToString(),
			        CalriZoData.Instance.Config.IsShowDebugLog,
			        CalriZoData.Instance.IS_DEVICE_NEW_CREATE);
			return true;
		}

		/// <summary>
		/// OnResume and OnPause forward the app lifecycle to Java, whereas the iOS class only logs
		/// for these.
		/// </summary>
		public void OnResume()
		{
			UnityAgent.CallStatic("SDKOnResume");
		}

		public void OnPause()
		{
			UnityAgent.CallStatic("SDKOnPause");
		}

		
		/// <summary>
		/// The checks run in the order email format, repeat match, then code, so the first failure
		/// decides the returned code. For example, a valid email with a mismatched repeat returns
		/// IXDARIO_EMAIL_DOUBLE_CHK_ERROR even if the code is empty. Only the email and the code
		/// are sent to Java.
		/// </summary>
		public ResultCode SDKRegistLogin(string strEmail, string strEmailRepeat, string strVerificationCode)
		{
			if(!IsEmail(strEmail))
			{
				DalravelDebug.Log("SDKRegistLogin error , account is not email : " + strEmail);
				return ResultCode.IXDARIO_EMAIL_ERROR;
			}
			
			// IsEmail has already rejected null, so Equals is never called on null here. The
			// comparison is ordinal and case-sensitive, so a repeat that differs only in letter
			// case fails.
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
			UnityAgent.CallStatic("SDKRegistLogin", strEmail, strVerificationCode);
			return ResultCode.OK;
		}
		
		public void LoginWithDevice()
		{
			DalravelDebug.Log("LoginWithDevice: ");
			// Every login goes through one Java entry point keyed by the platform's integer value,
			// so reordering LoginPlatform changes the number sent. The two empty strings fill the
			// unused account and code slots.
			UnityAgent.CallStatic("SDKLogin", (int)LoginPlatform.DEVICE, "", "", false);
		}

		public void LoginWithFB(bool bIsCreateNewAccount = false)
		{
			DalravelDebug.Log("LoginWithFB: " + bIsCreateNewAccount);
			UnityAgent.CallStatic("SDKLogin", (int)LoginPlatform.FACEBOOK, "", "", bIsCreateNewAccount);
		}

		public void LoginWithTW(bool bIsCreateNewAccount = false)
		{
			DalravelDebug.Log("LoginWithTW: " + bIsCreateNewAccount);
			UnityAgent.CallStatic("SDKLogin", (int)LoginPlatform.TWITTER, "", "", bIsCreateNewAccount);
		}

		public ResultCode LoginWithTranscode (string transcode, string uid)
		{
			if(string.IsNullOrEmpty(transcode) || string.IsNullOrEmpty(uid))
			{
				DalravelDebug.Log("LoginWithTranscode error: param miss");
				return ResultCode.LOGIN_PARAM_MISS;
			}
			
			DalravelDebug.Log("LoginWithTranscode: " + uid);
			// For transcode login, the account slot carries the transcode and the code slot
			// carries the uid.
			UnityAgent.CallStatic("SDKLogin", (int)LoginPlatform.TRANSCODE, transcode, uid, false);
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
			// Unlike SDKRegistLogin there is no repeat-email check; the email and code fill the
			// two string slots.
			UnityAgent.CallStatic("SDKLogin", (int)LoginPlatform.IXDARIO, strEmail, strVerificationCode, false);
			return ResultCode.OK;
		}

		public void QuickLogin ()
		{
			DalravelDebug.Log("QuickLogin: ");
			UnityAgent.CallStatic("QuickLogin");
		}

		public void ClearAccountInfo()
		{
			DalravelDebug.Log("ClearAccountInfo");
			UnityAgent.CallStatic("SDKClearAccount");
		}

		public string GetDeviceID ()
		{
			DalravelDebug.Log("GetDeviceID");
			return UnityAgent.CallStatic<string>("SDKGetDeviceID");
		}

		public ResultCode SDKRegsitLink(string strEmail, string strEmailRepeat, string strVerificationCode)
		{
			if(!IsEmail(strEmail)){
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
			UnityAgent.CallStatic("SDKRegsitLink", strEmail, strVerificationCode);
			return ResultCode.OK;
		}
		
		public void NewAccountLink()
		{
			DalravelDebug.Log("NewAccountLink: ");
			UnityAgent.CallStatic("SDKNewAccountLink");
		}
		
		public ResultCode LinkSocial (LoginPlatform platform, string strEmail, string strVerificationCode)
		{
			// DEVICE and TRANSCODE cannot be linked. Only IXDARIO has its email and code checked;
			// for the social platforms both strings are sent to Java as given, without checks.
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
			UnityAgent.CallStatic("SDKLink", (int)platform, strEmail, strVerificationCode);
			return ResultCode.OK;
		}
		
		public ResultCode UnlinkSocial (LoginPlatform platform)
		{
			// IXDARIO is refused here even though LinkSocial accepts it, so only the social
			// platforms reach Java.
			if(platform == LoginPlatform.DEVICE || platform == LoginPlatform.TRANSCODE || platform == LoginPlatform.IXDARIO)
			{
				DalravelDebug.Log("UnlinkSocial param error : " + platform.ToString());
				return ResultCode.LINK_PLATFORM_ERROR;
			}
			DalravelDebug.Log("UnlinkSocial: " + platform.ToString());
			UnityAgent.CallStatic("SDKUnLink", (int)platform);
			return ResultCode.OK;
		}

		public void TranscodeRequest()
		{
			DalravelDebug.Log("TranscodeRequest");
			UnityAgent.CallStatic("SDKTranscodeReq");
		}
		
		public ResultCode VerificationCodeReq(string strEmail)
		{
			if(!IsEmail(strEmail)){
				DalravelDebug.Log("VerificationCodeReq error , account is not email : " + strEmail);
				return ResultCode.IXDARIO_EMAIL_ERROR;
			}
			DalravelDebug.Log("VerificationCodeReq");
			UnityAgent.CallStatic("SDKVerificationCodeReq", strEmail);
			return ResultCode.OK;
		}

		public void UserEventUpload (string strEventName, System.Collections.Generic.Dictionary<string, string> strCallbackParameter = null)
		{
			DalravelDebug.Log("UserEventUpload: " + strEventName);
			// When there are no parameters, whether the map is null or empty, an empty string is
			// sent rather than "{}". Otherwise LitJson turns the map into a JSON object such as
			// {"level":"3"}.
			string strparam = "";
			if(strCallbackParameter != null && strCallbackParameter.Count > 0)
			{
				foreach(System.Collections.Generic.KeyValuePair<string, string> kv in strCallbackParameter)
				{
					DalravelDebug.Log("UserEventUpload Parameter: " + kv.Key + ", " + kv.Value);
				}
				
				strparam = JsonMapper.ToJson(strCallbackParameter);
			}
			UnityAgent.CallStatic("SDKUserEventUpload", strEventName, strparam);
		}
		
		public ResultCode SetBirth (string strBirth)
		{
			// IsBirthFormat requires exactly eight digits, such as 19900101. For example,
			// 1990-01-01 fails the digit check and 199011 fails the length check.
			if(!IsBirthFormat(strBirth)){
				DalravelDebug.Log("SetBirth error , birth format error : " + strBirth);
				return ResultCode.BIRTHSET_INVALIDFMT;
			}
			DalravelDebug.Log("SetBirth: " + strBirth);
			UnityAgent.CallStatic("SDKSetBirth", strBirth);
			return ResultCode.OK;
		}

		public ResultCode Buy (string productId, BuyServerTag eServerTag, string extraData)
		{
			// Both productId and extraData must be non-empty. The server tag is sent as its enum
			// name, so renaming a BuyServerTag member changes the string Java receives.
			if(string.IsNullOrEmpty(productId) || string.IsNullOrEmpty(extraData)){
				DalravelDebug.Log("Buy error , param miss : " + productId + ", " + extraData);
				return ResultCode.LOGIN_PARAM_MISS;
			}
			DalravelDebug.Log("Buy: " + productId + "; " + eServerTag.ToString() + "; " + extraData);
			UnityAgent.CallStatic("SDKBuy", productId, eServerTag.ToString(), extraData);
			return ResultCode.OK;
		}

		public void SystemShare (string strShareText, Texture2D texShare = null)
		{
			DalravelDebug.Log("SystemShare: " + strShareText);
			string strSavePath = "";
			if(texShare != null)
			{
				byte[] bytes = texShare.EncodeToPNG();
				// The PNG is always written to the same file name, so each share overwrites the
				// previous image. With no texture, the path stays an empty string.
				strSavePath = Application.persistentDataPath + "/" + "DalravelShare.png";
				System.IO.File.WriteAllBytes(strSavePath, bytes);
			}
			
			UnityAgent.CallStatic("SystemShare", strShareText, strSavePath);
		}

		public void RequestStoreReview ()
		{
			DalravelDebug.Log("Function RequestStoreReview is not achieve");
		}
		
		public void OpenHelpShift()
		{
			DalravelDebug.Log("OpenHelpShift:");
			UnityAgent.CallStatic("OpenHelpShift");
		}
	}
}
