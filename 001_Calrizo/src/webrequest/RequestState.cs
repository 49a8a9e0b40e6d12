using System;
using System.Net;

#if !UNITY_EDITOR && UNITY_METRO && NETFX_CORE
using System.Windows.Controls;
#endif

namespace Calrizo.webrequest {
    class RequestState {
        private HttpWebRequest m_request;
        private Action<string> m_onRespone;
        public HttpWebRequest request
        {
            get { return m_request; }
        }
        public Action<string> onRespone
        {
            get { return m_onRespone; }
        }

        private RequestState() { }

        public RequestState(HttpWebRequest _request, Action<string> _onRespone) {
            m_request = _request;
            m_onRespone = _onRespone;
        }
    }

}
