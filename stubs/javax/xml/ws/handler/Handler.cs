// Stand-in for javax.xml.ws.handler.Handler and MessageContext (JAX-WS API): the message handler chain contract.
namespace javax.xml.ws.handler
{
    /// <summary>A handler of the chain the web-service sender runs on outbound and inbound messages (erased Handler&lt;C&gt;).</summary>
    public interface Handler
    {
        bool handleMessage(MessageContext context);
        bool handleFault(MessageContext context);
        void close(MessageContext context);
    }

    /// <summary>Properties of the message being handled (a Map of names to values).</summary>
    public interface MessageContext : java.util.Map
    {
        const string MESSAGE_OUTBOUND_PROPERTY = "javax.xml.ws.handler.message.outbound";
        const string INBOUND_MESSAGE_ATTACHMENTS = "javax.xml.ws.binding.attachments.inbound";
        const string OUTBOUND_MESSAGE_ATTACHMENTS = "javax.xml.ws.binding.attachments.outbound";
        const string WSDL_OPERATION = "javax.xml.ws.wsdl.operation";
        const string HTTP_RESPONSE_CODE = "javax.xml.ws.http.response.code";
        const string HTTP_REQUEST_HEADERS = "javax.xml.ws.http.request.headers";
        const string HTTP_RESPONSE_HEADERS = "javax.xml.ws.http.response.headers";
        const string ENDPOINT_ADDRESS = "javax.xml.ws.service.endpoint.address";
    }
}
