/*
 * Carries JSON replies from native code to C# handlers on Unity's frame loop. CallBack checks that
 * a reply has a METHOD field and enqueues it under queueLock. Update, which Unity calls each frame
 * on the component created by Instance, takes one queued reply and invokes the public method on
 * this class whose name equals METHOD and which takes one string. Each notify method deserializes
 * the JSON into its result type and passes it to the matching CalrizoEvent.Instance handler.
 */
using Calrizo.LitJson;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Calrizo.iosconnector;
using System.Reflection;
using UnityEngine;
using Calrizo.Event;

namespace Calrizo.nativecallback
{
    public class NativeCallBack : MonoBehaviour
    {
        private static NativeCallBack m_instance = null;
        private static GameObject m_objBridge = null;
        private static object queueLock = new object();
        /// <summary>
        /// Capacity 10 is only the starting size; the queue grows as needed, so replies are not
        /// dropped for lack of room.
        /// </summary>
        private static Queue<String> resultQueue = new Queue<String>(10);
        /// <summary>
        /// Holds the reply being processed; it is cleared only after a successful dispatch, so a
        /// reply whose dispatch fails stays here and is retried every frame until the next queued
        /// reply replaces it.
        /// </summary>
        private static String m_strCurJson = null;

        public static NativeCallBack Instance
        {
            get
            {
                if (m_instance == null)
                {
                    if (m_objBridge == null)
                    {
                        m_objBridge = new GameObject();
                        m_objBridge.name = "CalriZoNativeCallBack";
                        // DontDestroyOnLoad keeps the bridge alive across scene loads, so Update
                        // keeps draining the queue.
                        DontDestroyOnLoad(m_objBridge);
                    }

                    // AddComponent builds the component instead of the private constructor,
                    // because Unity must create MonoBehaviour instances itself.
                    m_instance = m_objBridge.AddComponent(typeof(NativeCallBack)) as NativeCallBack;
                }
                return m_instance;
            }
        }

        private NativeCallBack()
        {
        }

        public void Init()
        {
            DalravelDebug.Log("Init Native CallBack");
        }

        /// <summary>
        /// Always returns an empty string. An empty reply is skipped silently, while a reply with
        /// no METHOD or with invalid JSON is logged and never queued.
        /// </summary>
        public String CallBack(String strJson)
        {
            DalravelDebug.Log("Native CallBack : " + strJson);

            try
            {
                if (String.IsNullOrEmpty(strJson))
                {
                    return "";
                }

                // This parse only validates the reply; the result is discarded, and Update parses
                // the same text again.
                var data = global::LitJson.JsonMapper.ToObject(strJson);
                var method = (String)data["METHOD"];
                if (String.IsNullOrEmpty(method))
                {
                    DalravelDebug.Log("Process callback error! CalriZoMethod is null.");
                    return "";
                }

                lock (queueLock)
                {
                    resultQueue.Enqueue(strJson);
                }
                return "";
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
            return "";
        }
        void Update()
        {
            lock (queueLock)
            {
                // A queued reply replaces one still pending from a failed dispatch.
                if (resultQueue.Count > 0)
                {
                    // Only one reply is taken per frame, so three replies queued in one frame are
                    // dispatched over the next three frames.
                    m_strCurJson = resultQueue.Dequeue();
                }
            }

            if (String.IsNullOrEmpty(m_strCurJson)) return;

            try
            {
                var data = global::LitJson.JsonMapper.ToObject(m_strCurJson);
                var method = (String)data["METHOD"];
                if (String.IsNullOrEmpty(method))
                {
                    DalravelDebug.Log("Process message error! CalriZoMethod is null.");
                    return;
                }

                // For example, METHOD "OnLoginNotify" selects OnLoginNotify(String). GetMethod
                // matches names case-sensitively and sees only public methods, so ParseJson cannot
                // be reached this way. An unknown name yields null, and the Invoke below then
                // throws into the catch.
                System.Reflection.MethodInfo mi = Instance.GetType().GetMethod(method, new Type[] { typeof(String) });
                mi.Invoke(Instance, new object[] { m_strCurJson });
                // This is cleared only after Invoke returns. An exception thrown inside a handler
                // surfaces as a TargetInvocationException, whose Message does not carry the
                // handler's own error text.
                m_strCurJson = null;
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

        /// <summary>
        /// On malformed JSON this logs and returns default(T), which is null for a class type, so
        /// the notify methods can pass null on to CalrizoEvent.
        /// </summary>
        private T ParseJson<T>(String strJson) where T : new()
        {
            try
            {
                return global::LitJson.JsonMapper.ToObject<T>(strJson);
            }
            catch (Exception ex)
            {
                Debug.LogError("[CalriZo]: exception ParseJson, typeof = " + typeof(T).Name + "; msg = " + ex.Message + "\n" + ex.StackTrace);
            }
            return default(T);
        }

        #region Notify

        public void OnInitNotify(String jsonRet)
        {
            var ret = ParseJson<InitRet>(jsonRet);
            CalrizoEvent.Instance.HandleInitNotify(ret);
        }

        public void OnLoginNotify(String jsonRet)
        {
            var ret = ParseJson<LoginRet>(jsonRet);
            CalrizoEvent.Instance.HandleLoginNotify(ret);
        }

        public void OnLinkNotify(String jsonRet)
        {
            var ret = ParseJson<LinkRet>(jsonRet);
            CalrizoEvent.Instance.HandleLinkNotify(ret);
        }

        public void OnUnLinkNotify(String jsonRet)
        {
            var ret = ParseJson<UnLinkRet>(jsonRet);
            CalrizoEvent.Instance.HandleUnLinkNotify(ret);
        }

        public void OnTranscodeNotify(String jsonRet)
        {
            var ret = ParseJson<TranscodeRet>(jsonRet);
            CalrizoEvent.Instance.HandleTranscodeNotify(ret);
        }

        public void OnVerificationCodeNotify(String jsonRet)
        {
            var ret = ParseJson<VerificationCodeRet>(jsonRet);
            CalrizoEvent.Instance.HandleVerificationCodeNotify(ret);
        }

        /// <summary>
        /// METHOD must carry this name spelled exactly as written, because Update dispatches by
        /// method name.
        /// </summary>
        public void OnSetBrithNotify(String jsonRet)
        {
            var ret = ParseJson<BirthSetRet>(jsonRet);
            CalrizoEvent.Instance.HandleBirthSetNotify(ret);
        }

        public void OnBuyNotify(String jsonRet)
        {
            var ret = ParseJson<BuyRet>(jsonRet);
            CalrizoEvent.Instance.HandleBuyNotify(ret);
        }

        public void OnSystemShareNotify(String jsonRet)
        {
            var ret = ParseJson<SystemShareRet>(jsonRet);
            CalrizoEvent.Instance.HandleSystemShareNotify(ret);
        }

        public void OnClearAccountInfoNotify(String jsonRet)
        {
            var ret = ParseJson<ClearAccountInfoRet>(jsonRet);
            CalrizoEvent.Instance.HandleClearAccountInfoNotify(ret);
        }

        #endregion
    }
}
