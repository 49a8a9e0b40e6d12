/*
 * Runs a login flow against the SDK server using form-encoded HTTP POSTs, each answered
 * asynchronously through RespCallback. StandaloneLoginRequest sends the uid and token stored in
 * CalriZoData. If either is missing, it calls StandaloneCreateRequest, whose response stores a new
 * uid and token and then calls login again. The transcode request also stores the returned uid and
 * token before logging in. A successful login response is rewritten as a JSON notification and
 * passed to NativeCallBack.Instance.CallBack. A non-zero result code at any step is only logged,
 * and the flow stops there.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;

using LitJson;
using Calrizo.nativecallback;

namespace Calrizo.webrequest
{
	// for_standalone_start
	class HttpWebMananger {

		/// <summary>
		/// This value is sent as the User-Agent header on every request built here.
		/// </summary>
		static readonly string DefaultUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

		/// <summary>
		/// The server certificate is accepted only when .NET reports no SSL policy errors,
		/// including name mismatches and chain errors.
		/// </summary>
		private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors){
			return errors == SslPolicyErrors.None;
		}

		private static void CreatePostHttpResponse(string url, IDictionary<string, string> parameters, Encoding charset, Action<string> onRespone){

			HttpWebRequest request = null;

			// This callback is process-wide, so it covers every HTTPS request that goes through
			// ServicePointManager. It is set again on each call.
			ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback (CheckValidationResult);

			request = WebRequest.Create (url) as HttpWebRequest;
			request.ProtocolVersion = HttpVersion.Version10;
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			request.UserAgent = DefaultUserAgent;
			// The value is 2000 milliseconds. HttpWebRequest.Timeout applies to synchronous calls
			// such as GetRequestStream, not to BeginGetResponse below.
			request.Timeout = 2000;

			// The body is key=value pairs joined by & in dictionary order, values percent-escaped, e.g.
			// uid=12&token=a%2Bb&deviceId=x. With null or empty parameters no body is written.
			if (parameters != null && parameters.Count != 0) {
				StringBuilder postBuilder = new StringBuilder();
				// i only marks the first pair, so that pair gets no leading ampersand.
				int i = 0;
				foreach (string key in parameters.Keys) {
					if (i > 0) {
						// Only the value is percent-escaped; the key is written exactly as given.
						postBuilder.AppendFormat ("&{0}={1}", key, Uri.EscapeDataString (parameters [key]));
					} else {
						postBuilder.AppendFormat ("{0}={1}", key, Uri.EscapeDataString (parameters [key]));
					}
					i++;
				}
				// The body is encoded with the charset argument, and every caller in this class
				// passes UTF-8.
				byte[] data = charset.GetBytes (postBuilder.ToString ());

				// The body is written before BeginGetResponse, and the using block closes the
				// stream so the request can be sent.
				using (Stream stream = request.GetRequestStream ()) {
					stream.Write (data, 0, data.Length);
				}
			}
			// RequestState carries the request and the response handler to RespCallback through
			// AsyncState.
			RequestState myRequestState = new RequestState (request, onRespone);
			// This call returns at once. The response is handled in a thread-pool callback, so
			// onRespone runs off Unity's main thread.
			request.BeginGetResponse (new AsyncCallback (RespCallback), myRequestState);
		}

		private static void RespCallback(IAsyncResult asynchronousResult){
			RequestState myRequestState = (RequestState)asynchronousResult.AsyncState;
			try {
				// EndGetResponse throws a WebException for network failures and for non-success
				// HTTP status codes, and the catch below handles it.
				HttpWebResponse response = (HttpWebResponse)myRequestState.request.EndGetResponse (asynchronousResult);
				Stream s = response.GetResponseStream ();
				// The response is decoded with Encoding.Default, the platform default, not the
				// UTF-8 used for the request body.
				StreamReader readStream = new StreamReader (s, Encoding.Default); 
				string returnValue = readStream.ReadToEnd ();
				response.Close ();

				if (myRequestState.onRespone != null) {
					myRequestState.onRespone (returnValue);
				}
			} catch (Exception e) {
				DalravelDebug.Log ("respond:" + e.Message);
			}
		}

		//---------------------------------------------
		// StandaloneCreateRequest
		//---------------------------------------------
		public static void StandaloneCreateRequest()
		{
			// For example, an SDK_URL of X gives the address X/user/create.
			string uri = string.Format ("{0}/{1}",CalriZoData.Instance.Config.SDK_URL, HttpApiName.C_API_User_Create );
			Encoding encoding = Encoding.GetEncoding("utf-8");
			IDictionary<string, string> dic = new Dictionary<string, string>();
			// Only the device id is sent, and the response handler reads a uid and token back.
			dic.Add ("deviceId", CalriZoData.STANDALONE_DEVICE);
			CreatePostHttpResponse (uri, dic, encoding, StandaloneCreateResponse);
		}

		private static void StandaloneCreateResponse(string strValue){

			JsonData json = JsonMapper.ToObject(strValue);
			// If result is missing or is not an int, the lookup or cast throws, and RespCallback's
			// catch logs it.
			if ((int)json ["result"] != 0) {
				DalravelDebug.Log("StandaloneCreateResponse error : result = " + (int)json ["result"]);
				return;
			} 

			// These values are kept in static CalriZoData fields, so the login request called next
			// reads them.
			CalriZoData.STANDALONE_UID = json ["uid"].ToString ();
			CalriZoData.STANDALONE_TOKEN = json ["token"].ToString ();
			StandaloneLoginRequest ();
		}

		//---------------------------------------------
		// LoginUserRequest
		//---------------------------------------------
		public static void StandaloneLoginRequest()
		{
			// If either value is null or empty, account creation runs first, and its response
			// calls this method again. On a first run with nothing stored, the order is create,
			// then login.
			if (string.IsNullOrEmpty(CalriZoData.STANDALONE_UID) || string.IsNullOrEmpty(CalriZoData.STANDALONE_TOKEN))
			{
				StandaloneCreateRequest();
				return;
			}

			string uri = string.Format ("{0}/{1}", CalriZoData.Instance.Config.SDK_URL, HttpApiName.C_API_User_Login);
			Encoding encoding = Encoding.GetEncoding("utf-8");
			IDictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add ("uid", CalriZoData.STANDALONE_UID);
			dic.Add ("token", CalriZoData.STANDALONE_TOKEN);
			// This is the same device id that account creation sends.
			dic.Add ("deviceId", CalriZoData.STANDALONE_DEVICE);
			CreatePostHttpResponse (uri, dic, encoding, StandaloneLoginResponse);
		}

		private static void StandaloneLoginResponse(string strValue){

			JsonData json = JsonMapper.ToObject(strValue);
			if ((int)json ["result"] != 0) {
				DalravelDebug.Log("StandaloneLoginResponse error : result = " + (int)json ["result"]);
				return;
			}	

			// This builds a notification shaped like a native login callback. METHOD is
			// OnLoginNotify, and R_CODE is always 0 here because non-zero results already returned
			// above.
			StringBuilder stringBuilder = new StringBuilder();
			JsonWriter writer = new JsonWriter(stringBuilder);
			writer.WriteObjectStart();
			writer.WritePropertyName("METHOD");
			writer.Write("OnLoginNotify");
			writer.WritePropertyName("R_CODE");
			writer.Write((int)json["result"]);
			writer.WritePropertyName("R_MSG");

			writer.Write("the function is pc invoked");

			writer.WritePropertyName("ACCESS_TOKEN");
			// Each optional field falls back to an empty string when its key is absent, so the
			// notification always carries the same properties.
			writer.Write(json.Keys.Contains ("accessToken") == true ? json ["accessToken"].ToString () : "");
			writer.WritePropertyName("UID");
			writer.Write(CalriZoData.STANDALONE_UID);
			writer.WritePropertyName("LOGIN_PLATFORM");
			// The platform is always DEVICE (0) on this path, even when login follows a transcode
			// verification.
			writer.Write((int)LoginPlatform.DEVICE);
			writer.WritePropertyName("FACEBOOK_NAME");
			writer.Write(json.Keys.Contains ("facebook_username") == true ? json ["facebook_username"].ToString () : "");
			writer.WritePropertyName("TWITTER_NAME");
			writer.Write(json.Keys.Contains ("twitter_username") == true ? json ["twitter_username"].ToString () : "");
			writer.WritePropertyName("SDK_NAME");
			writer.Write(json.Keys.Contains ("ixdario_username") == true ? json ["ixdario_username"].ToString () : "");
			writer.WritePropertyName("ISCAN_BIND_GUEST");
			// ISCAN_BIND_GUEST is always written as 0.
			writer.Write(0);

			writer.WriteObjectEnd();

			// The whole notification goes out as one JSON string, still on the thread-pool thread
			// that ran RespCallback.
			NativeCallBack.Instance.CallBack(stringBuilder.ToString());
		}

		//---------------------------------------------
		// UserTranscodeVerifyRequest
		//---------------------------------------------
		public static void StandaloneTranscodeLoginRequest(string transcode, string uid)
		{
			string uri = string.Format ("{0}/{1}", CalriZoData.Instance.Config.SDK_URL, HttpApiName.C_API_User_TranscodeVerify);
			Encoding encoding = Encoding.GetEncoding("utf-8");
			IDictionary<string, string> dic = new Dictionary<string, string>();
			// This request sends the uid and transcode passed in by the caller, not the stored
			// values.
			dic.Add ("uid", uid);
			dic.Add ("transcode", transcode);
			CreatePostHttpResponse (uri, dic, encoding, StandaloneTranscodeLoginResponse);
		}

		private static void StandaloneTranscodeLoginResponse(string strValue){

			JsonData json = JsonMapper.ToObject(strValue);
			if ((int)json ["result"] != 0) {
				DalravelDebug.Log("StandaloneCreateResponse error : result = " + (int)json ["result"]);
				return;
			} 

			// On success the stored uid and token are replaced, so this login and later ones use
			// the returned account.
			CalriZoData.STANDALONE_UID = json ["uid"].ToString ();
			CalriZoData.STANDALONE_TOKEN = json ["token"].ToString ();
			StandaloneLoginRequest ();
		}
	}
	// for_standalone_end
}
