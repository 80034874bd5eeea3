/*
 * Removes the mustUnderstand attribute from every wsse:Security header on outgoing SOAP messages.
 * The sent envelope then keeps the security header but without that flag. handleMessage acts only
 * when the context marks the message as outbound, and then saves the changed message. Faults take
 * the same path through handleFault, and the MessageContext overloads simply cast to
 * SOAPMessageContext and delegate. A SOAPException is logged rather than rethrown, and every
 * method returns true, so the handler chain always carries on.
 */
using javax.xml.@namespace;
using javax.xml.soap;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;
using org.slf4j;

namespace be.business.connector.core.handlers
{
    public class MustUnderstandHandler : java.lang.Object, SOAPHandler
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(typeof(MustUnderstandHandler));
        /// <summary>
        /// Qualified name of the Security header element that getChildElements searches for. QName
        /// equality compares namespace and local name only, so the prefix given here does not
        /// affect which elements match.
        /// </summary>
        private static readonly QName WSSE = new QName("http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", "Security", "wsse");

        public virtual bool handleMessage(SOAPMessageContext cxt)
        {
            // The standard JAX-WS outbound flag says whether this message is being sent; inbound
            // messages pass through untouched.
            java.lang.Boolean outboundProperty = (java.lang.Boolean)cxt.get("javax.xml.ws.handler.message.outbound");
            if (outboundProperty.booleanValue())
            {
                SOAPMessage msg = cxt.getMessage();
                try
                {
                    SOAPHeader header = msg.getSOAPHeader();
                    if (header != null)
                    {
                        java.util.Iterator iterator = header.getChildElements(WSSE);
                        while (iterator.hasNext())
                        {
                            SOAPElement securityHeader = (SOAPElement)iterator.next();
                            // The attribute is removed in the namespace of the envelope itself, so
                            // it follows whichever SOAP version the message uses.
                            securityHeader.removeAttributeNS(msg.getSOAPPart().getEnvelope().getNamespaceURI(), "mustUnderstand");
                            LOG.debug("Recipe hook: The mustunderstand in security header has succesfully been removed");
                        }
                        // Called once after the loop, even when no Security header was found, so
                        // that the edits made through the element tree are written back into the
                        // message.
                        msg.saveChanges();
                    }
                }
                catch (SOAPException e)
                {
                    LOG.error("Recipe hook problem: " + e.getMessage(), e);
                }
            }
            return true;
        }

        public virtual bool handleFault(SOAPMessageContext c)
        {
            handleMessage(c);
            return true;
        }

        public virtual void close(MessageContext c)
        {
        }

        public virtual java.util.Set getHeaders()
        {
            return null;
        }

        public virtual bool handleFault(MessageContext mc)
        {
            return handleFault((SOAPMessageContext)mc);
        }

        public virtual bool handleMessage(MessageContext mc)
        {
            return handleMessage((SOAPMessageContext)mc);
        }
    }
}
