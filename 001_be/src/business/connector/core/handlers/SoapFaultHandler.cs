/*
 * Checks SOAP messages passing through the handler chain and stops processing when the body holds
 * a fault whose faultstring contains the marker text. handleMessage asks getSoapFaultCode, which
 * walks the part, envelope, body and fault with a null check at each level. On a match it throws
 * with a localized label built from that faultstring. handleFault routes faults into the same
 * check, and the MessageContext overloads cast and delegate. A SOAPException while reading the
 * message is only logged, and the message continues.
 */
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using javax.xml.soap;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;
using org.slf4j;

namespace be.business.connector.core.handlers
{
    /// <summary>
    /// Handler that turns a SOAP fault whose faultstring contains "SOA-" into an
    /// IntegrationModuleDraratroException carrying that faultstring.
    /// </summary>
    public class SoapFaultHandler : java.lang.Object, SOAPHandler
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(typeof(SoapFaultHandler));

        public virtual bool handleMessage(SOAPMessageContext c)
        {
            SOAPMessage message = c.getMessage();
            try
            {
                // The lookup runs twice, once for the test and once for the label argument. A
                // fault whose faultstring is "SOA-001 internal error" passes that whole string
                // into the label.
                if (getSoapFaultCode(message) != null)
                {
                    throw new IntegrationModuleDraratroException(I18nHelper.getLabel("error.draratro.technical", new object[] { getSoapFaultCode(message) }));
                }
            }
            catch (SOAPException e)
            {
                LOG.error(e.getMessage(), e);
            }
            return true;
        }

        /**
         * If there is a soap fault whose faultstring contains "SOA-", it returns that faultstring
         */
        private string getSoapFaultCode(SOAPMessage message)
        {
            SOAPPart part = message.getSOAPPart();
            if (part != null)
            {
                SOAPEnvelope envelope = part.getEnvelope();
                if (envelope != null)
                {
                    SOAPBody soapBody = envelope.getBody();
                    if (soapBody != null)
                    {
                        SOAPFault fault = soapBody.getFault();
                        // An empty or null faultstring counts as no match, so the Contains call
                        // below never receives null.
                        if (fault != null && !org.apache.commons.lang.StringUtils.isEmpty(fault.getFaultString()))
                        {
                            if (fault.getFaultString().Contains("SOA-"))
                            {
                                return fault.getFaultString();
                            }
                        }
                    }
                }
            }
            return null;
        }

        public virtual bool handleFault(SOAPMessageContext c)
        {
            // Faults go through the same check, so a matching fault also ends in the exception
            // thrown from handleMessage; any other fault returns true and the chain continues.
            handleMessage(c);
            return true;
        }

        public virtual void close(MessageContext arg0)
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
