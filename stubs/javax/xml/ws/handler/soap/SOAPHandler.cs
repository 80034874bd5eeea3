// Stand-in for javax.xml.ws.handler.soap.SOAPHandler and SOAPMessageContext (JAX-WS API): handlers that see the whole SOAP message.
namespace javax.xml.ws.handler.soap
{
    /// <summary>A handler working on SOAP messages; getHeaders names the header blocks it understands (a Set of QName).</summary>
    public interface SOAPHandler : Handler
    {
        java.util.Set getHeaders();
    }

    /// <summary>The message context of a SOAP handler: the SOAP message being sent or received.</summary>
    public interface SOAPMessageContext : MessageContext
    {
        javax.xml.soap.SOAPMessage getMessage();
        void setMessage(javax.xml.soap.SOAPMessage message);
    }
}
