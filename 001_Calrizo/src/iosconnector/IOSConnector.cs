/*
 * Exposes native iOS SDK functions to C# as static extern methods, each bound by DllImport to the
 * exported symbol named in its EntryPoint. Only SDKGetDeviceID returns a value; every other call
 * returns void. The class holds no state and cannot be instantiated, so callers use the static
 * methods directly.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Calrizo.iosconnector {
    public class IOSConnector {
        /// <summary>
        /// The "__Internal" library name makes the runtime resolve the symbol inside the main
        /// executable, the form that statically linked iOS code requires.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "SDKInit")]
        public static extern void SDKInit(String strURL, string strPayStoreID, bool bIsShowDebugLog);

        /// <summary>
        /// Under standard marshalling the runtime frees the native buffer it turns into this
        /// string, so the native side must return memory allocated for the caller, not a pointer to
        /// storage it keeps.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "SDKGetDeviceID")]
        public static extern String SDKGetDeviceID();

        [DllImport("__Internal", EntryPoint = "SDKAccountRegister")]
        public static extern void SDKAccountRegister(String account, string strVerificationCode);

        [DllImport("__Internal", EntryPoint = "SDKLogin")]
        public static extern void SDKLogin(int platform, string param, string param2, bool bIsCreateNewAccount);

        [DllImport("__Internal", EntryPoint = "QuickLogin")]
        public static extern void QuickLogin();

        [DllImport("__Internal", EntryPoint = "SDKValidateAccount")]
        public static extern void SDKValidateAccount(string strVerificationCode);

        [DllImport("__Internal", EntryPoint = "SDKResetAccountPW")]
        public static extern void SDKResetAccountPW(string strAccount, string strNewPW, string strVerificationCode);

        [DllImport("__Internal", EntryPoint = "SDKClearAccount")]
        public static extern void SDKClearAccount();

        [DllImport("__Internal", EntryPoint = "SDKNewAccountLink")]
        public static extern void SDKNewAccountLink();

        /// <summary>
        /// The C# compiler fills in the optional defaults at each call site, so a call that passes
        /// only platform sends empty strings to the native side, not null.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "SDKLink")]
        public static extern void SDKLink(int platform, string strEmail = "", string strVerificationCode = "");

        [DllImport("__Internal", EntryPoint = "SDKRegsitLink")]
        public static extern void SDKRegsitLink(string strEmail, string strVerificationCode);

        [DllImport("__Internal", EntryPoint = "SDKUnlink")]
        public static extern void SDKUnlink(int platform);

        [DllImport("__Internal", EntryPoint = "SDKTranscodeReq")]
        public static extern void SDKTranscodeReq();

        [DllImport("__Internal", EntryPoint = "SDKVerificationCodeReq")]
        public static extern void SDKVerificationCodeReq(string strEmail);
        [DllImport("__Internal", EntryPoint = "SDKUserEventUpload")]
        public static extern void SDKUserEventUpload(String strEventName, String strJsonCallbackParameter);

        [DllImport("__Internal", EntryPoint = "SDKSetBirth")]
        public static extern void SDKSetBirth(String strBirth);

        [DllImport("__Internal", EntryPoint = "SDKBuy")]
        public static extern void SDKBuy(String productId, String serverTag, String extraData);


        /// <summary>
        /// The byte array reaches native code as a bare pointer with no length, so nSize is passed
        /// separately and must match the number of bytes to read.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "SystemShare")]
        public static extern void SystemShare(String strShareText, byte[] imgData, int nSize);

        [DllImport("__Internal", EntryPoint = "RequestStoreReview")]
        public static extern void RequestStoreReview();

        [DllImport("__Internal", EntryPoint = "OpenHelpShift")]
        public static extern void OpenHelpShift();

        /// <summary>
        /// The private constructor keeps the type static-only.
        /// </summary>
        private IOSConnector() {
        }
    }
}
