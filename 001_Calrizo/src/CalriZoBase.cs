using UnityEngine;
using Calrizo.nativecallback;
using LitJson;

namespace Calrizo
{
	internal static class DalravelDebug
	{
		public static void Log(string log)
		{
			#if UNITY_EDITOR || UNITY_ANDROID || UNITY_IOS
			try
			{
				if(CalriZoData.Instance.Config == null || CalriZoData.Instance.Config.IsShowDebugLog)
				{
					Debug.Log("[CalriZo]:" + log);
				}
			}
			catch(System.Exception e)
			{
				Debug.LogError("[CalriZo]:" + e.Message);
			}
			#endif
		}
	}
	
	public class SDKConfigJsonData
	{
		public int Environment{get;set;}
		public bool IsShowDebugLog{get;set;}
		public string TestURL{get;set;}
		public string ReleaseURL{get;set;}
		public string SDK_URL{get;set;}
		public PayStore PayStoreID{get;set;}
		public bool IsSandbox{get;set;}
		public string FBAppID{get;set;}
		public string TWKey{get;set;}
	}
	
	public class CalriZoData
	{
		public readonly string CalriZo_VERSION = "2.0.4_f3";
		public readonly string SettingsAssetName = "ConfigSettings";
		public readonly string SettingsPath = "CalriZo/Resources";
		public readonly string SettingsAssetExtension = ".asset";
		public readonly string[] CalriZoUrlEnvs = {"test", "release"};
		public readonly string[] CalriZoPayStore = {"test", "googleplay", "appstore", "au"};
		
		private SDKConfigJsonData m_config;
		
		public bool IS_DEVICE_NEW_CREATE{get;set;}
		
		public SDKConfigJsonData Config
		{
			get{
				return m_config;
			}
		}
		
		private static CalriZoData m_instance;
		public static CalriZoData Instance
		{
			get{
				if(m_instance == null)
				{
					m_instance = new CalriZoData();
				}
				
				return m_instance;
			}
		}
		
		private CalriZoData()
		{
			m_config = new SDKConfigJsonData();
		}
		
		public bool Init()
		{
			TextAsset oTA = Resources.Load("SDKConfigSettings") as TextAsset;
			if(oTA == null)
			{
				Debug.LogError("[CalriZo]: Assets/CalriZo/Resources/SDKConfigSettings.json is not exits");
				return false;
			}
			
			if(string.IsNullOrEmpty(oTA.text))
			{
				Debug.LogError("[CalriZo]: Assets/CalriZo/Resources/SDKConfigSettings.json IsNullOrEmpty");
				return false;
			}
			
			Debug.Log("[CalriZo]: Load SDKConfig: " + oTA.text);
			Debug.Log("[CalriZo]: SDK Version: " + CalriZo_VERSION);
			try
			{
				JsonData jTA = JsonMapper.ToObject(oTA.text);
				m_config.Environment = (int)jTA["Environment"];
				m_config.IsShowDebugLog = (bool)jTA["IsShowDebugLog"];
				m_config.TestURL = jTA["TestURL"].ToString();
				m_config.ReleaseURL = jTA["ReleaseURL"].ToString();
				m_config.SDK_URL = jTA["SDK_URL"].ToString();
				m_config.PayStoreID = (PayStore)(int)jTA["PayStoreID"];
				m_config.IsSandbox = (bool)jTA["IsSandbox"];
				m_config.FBAppID = jTA["FBAppID"].ToString();
				m_config.TWKey = jTA["TWKey"].ToString();
			}
			catch(System.Exception e)
			{
				Debug.LogError("[CalriZo]: SDKConfigSettings.json exception : " + e.Message + "\n" + e.StackTrace);
				return false;
			}
			
			return true;
		}

		internal static string STANDALONE_UID = "";
		internal static string STANDALONE_TOKEN = "";
		internal static string STANDALONE_DEVICE = "";
	}
	
	
	public class InitRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
		public int R_VIRTUAL;
	}
	
	public class LoginRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
		public string ACCESS_TOKEN;
		public string UID;
		public LoginPlatform LOGIN_PLATFORM;
		public string BIRTH;
		public string FACEBOOK_NAME;
		public string TWITTER_NAME;
		public string SDK_NAME;
		
		public int ISCAN_BIND_GUEST;
	}
	
	public class LinkRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
		
		public LoginPlatform LOGIN_PLATFORM;
		public string SOCAIL_NAME;
		public string ACCESS_TOKEN;
	}
	
	public class UnLinkRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
		
		public LoginPlatform LOGIN_PLATFORM;
		public string SOCAIL_NAME;
	}
	
	public class TranscodeRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
		
		public string TRANSCODE;
		public string UID;
	}
	
	public class VerificationCodeRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
	}
	
	public class BirthSetRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
	}
	
	public class BuyRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
		
		public string EXTRADATA;
		public string ORDERID;
	}
	
	public class SystemShareRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
	}

	public class ClearAccountInfoRet
	{
		public ResultCode R_CODE;
		public string R_MSG;
	}

	public class CalriZoUnity
	{
		public bool Init()
		{
			if(!CalriZoData.Instance.Init())
			{
				return false;
			}
			
			NativeCallBack.Instance.Init();
			return true;
		}
		
		public void Dispose()
		{
		}
		
		protected bool IsEmail(string strText)
		{
			if(string.IsNullOrEmpty(strText))
			{
				return false;
			}
			

			System.Text.RegularExpressions.Regex rEx = new System.Text.RegularExpressions.Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");  
			if(!rEx.IsMatch(strText))  
			{
				return false;
			}
			
			return true;
		}

		protected bool IsBirthFormat(string strBirth)
		{
			if(string.IsNullOrEmpty(strBirth))
			{
				DalravelDebug.Log("strBirth is nullorempty");
				return false;
			}
			
			System.Text.RegularExpressions.Regex rEx = new System.Text.RegularExpressions.Regex(@"^[0-9]*$");
			if(!rEx.IsMatch(strBirth))  
			{
				DalravelDebug.Log("strBirth is not number");
				return false;
			}
			
			int birthLength = System.Text.Encoding.Default.GetBytes(strBirth).Length;
			if(birthLength != 8)
			{
				DalravelDebug.Log("strBirth length is not equal 8");
				return false;
			}

			return true;
		}
	}
}
