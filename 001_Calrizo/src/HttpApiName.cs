/*
 * Holds the endpoint paths that HttpWebMananger adds after SDK_URL and a slash.
 */
namespace Calrizo
{
    static class HttpApiName
    {
        public const string C_API_User_Create = "user/create";
        public const string C_API_User_Login = "user/login";
        public const string C_API_User_TranscodeVerify = "user/transcode_verify";
    }
}
