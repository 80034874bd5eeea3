// Stand-in for com.sun.xml.ws.client.ClientTransportException (JAX-WS reference implementation): a transport (HTTP) failure of a client call.
using System;

namespace com.sun.xml.ws.client
{
    [Serializable]
    public class ClientTransportException : javax.xml.ws.WebServiceException
    {
        public ClientTransportException(string message) : base(message) { }
        public ClientTransportException(string message, Exception cause) : base(message, cause) { }
        public ClientTransportException(Exception cause) : base(cause) { }
    }
}
