// Stand-in for javax.xml.ws.WebServiceException (JAX-WS API): a runtime failure of a web service call.
using System;

namespace javax.xml.ws
{
    [Serializable]
    public class WebServiceException : java.lang.RuntimeException
    {
        public WebServiceException() { }
        public WebServiceException(string message) : base(message) { }
        public WebServiceException(string message, Exception cause) : base(message, cause) { }
        public WebServiceException(Exception cause) : base(cause) { }
    }
}
