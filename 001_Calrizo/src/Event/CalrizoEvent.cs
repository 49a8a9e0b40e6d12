/*
 * Delivers the results of asynchronous SDK operations to the game through one shared object. Code
 * reporting a result calls the matching Handle...Notify method with a result object, and that
 * method raises the one event of the same kind to its subscribers. The single instance is created
 * on the first read of Instance and is never cleared, so subscriptions stay in place until
 * handlers remove them. Every Handle method first checks for subscribers, then raises the event
 * inside a try block, so a handler's exception is logged instead of reaching the code that
 * reported the result.
 */
using System;
using UnityEngine;

namespace Calrizo.Event
{
    public class CalrizoEvent
    {
        public event InitDelegate InitEvent;
        public event LoginDelegate LoginEvent;
        public event LinkDelegate LinkEvent;
        public event UnLinkDelegate UnLinkEvent;
        public event TranscodeDelegate TranscodeEvent;
        public event VerificationCodeDelegate VerificationCodeEvent;
        public event BirthSetDelegate BirthSetEvent;
        public event BuyDelegate BuyEvent;
		public event SystemShareDelegate SystemShareEvent;
		public event ClearAccountInfoDelegate ClearAccountInfoEvent;

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object and every
        /// subscriber shares it.
        /// </summary>
        private CalrizoEvent()
        {
        }
        private static CalrizoEvent instance;
        public static CalrizoEvent Instance
        {
            get
            {
                // The instance is created on first access and the same object is returned on every
                // read after that.
                if (instance == null)
                {
                    instance = new CalrizoEvent();
                }
                return instance;
            }
        }
        public void HandleInitNotify(InitRet ret)
        {
            try
            {
                // With no subscribers the result is dropped and not stored, so a handler that
                // subscribes later never receives it.
                if (InitEvent != null)
                {
                    // Handlers run in subscription order on the calling thread. If one of them
                    // throws, the handlers after it in the list are skipped for this result.
                    InitEvent(ret);
                }
            }
            catch (System.Exception e)
            {
                // Only the exception message is logged, not its type or stack trace.
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

        /// <summary>
        /// Login results follow the same check, invoke and log steps as HandleInitNotify.
        /// </summary>
        public void HandleLoginNotify(LoginRet ret)
        {
            try
            {
                if (LoginEvent != null)
                {
                    LoginEvent(ret);
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

        public void HandleLinkNotify(LinkRet ret)
        {
            try
            {
                if (LinkEvent != null)
                {
                    LinkEvent(ret);
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

        public void HandleUnLinkNotify(UnLinkRet ret)
        {
            try
            {
                if (UnLinkEvent != null)
                {
                    UnLinkEvent(ret);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

        public void HandleTranscodeNotify(TranscodeRet ret)
        {
            try
            {
                if (TranscodeEvent != null)
                {
                    TranscodeEvent(ret);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }


        public void HandleVerificationCodeNotify(VerificationCodeRet ret)
        {
            try
            {
                if (VerificationCodeEvent != null)
                {
                    VerificationCodeEvent(ret);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

        public void HandleBirthSetNotify(BirthSetRet ret)
        {
            try
            {
                if (BirthSetEvent != null)
                {
                    BirthSetEvent(ret);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

        public void HandleBuyNotify(BuyRet ret)
        {
            try
            {
                if (BuyEvent != null)
                {
                    BuyEvent(ret);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }

		public void HandleSystemShareNotify(SystemShareRet ret)
		{
			try
			{
				if (SystemShareEvent != null)
				{
					SystemShareEvent(ret);
				}
			}
			catch (Exception e)
			{
				Debug.LogError("[CalriZo]: exception " + e.Message);
			}
		}

        /// <summary>
        /// Account-clearing results also use this pattern and are raised through
        /// ClearAccountInfoEvent.
        /// </summary>
        public void HandleClearAccountInfoNotify(ClearAccountInfoRet ret)
        {
            try
            {
                if (ClearAccountInfoEvent != null)
                {
                    ClearAccountInfoEvent(ret);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("[CalriZo]: exception " + e.Message);
            }
        }
    }
}
