// Stand-in for javax.xml.ws.soap.SOAPFaultException (JAX-WS API): a SOAP fault returned by the service.
using System;

namespace javax.xml.ws.soap
{
    [Serializable]
    public class SOAPFaultException : WebServiceException
    {
        private readonly javax.xml.soap.SOAPFault fault;

        public SOAPFaultException(javax.xml.soap.SOAPFault fault) : base(fault == null ? null : fault.getFaultString())
        {
            this.fault = fault;
        }

        public virtual javax.xml.soap.SOAPFault getFault() { return fault; }
    }
}
