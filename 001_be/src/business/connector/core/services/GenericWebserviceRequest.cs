/*
 * Holds everything GenericWebserviceCaller needs for one call, through plain setters and getters:
 * the payload and its class, endpoint, service name, SOAP action, and four flags that choose
 * optional handlers. An object is filled field by field after the no-argument constructor, with no
 * checks here. Request and endpoint are validated only when the caller uses the object.
 */
namespace be.business.connector.core.services
{
    /**
     * Object that stores the data to call a generic webservice.
     */
    public class GenericWebserviceRequest : java.lang.Object
    {
        /// <summary>
        /// The payload is passed to the sender as it is; it must be non-null by the time the caller
        /// validates it.
        /// </summary>
        private object request;
        private java.lang.Class requestType;
        /// <summary>
        /// The endpoint address; the caller rejects null.
        /// </summary>
        private string endpoint;
        /// <summary>
        /// Optional; the caller replaces null with an empty string and uses it only in log and
        /// error text.
        /// </summary>
        private string serviceName;
        /// <summary>
        /// The four flags default to false, so no optional handler is added unless its flag is set.
        /// The must-understand flag also depends on configuration in the caller.
        /// </summary>
        private bool addLoggingHandler;
        private bool addSoapFaultHandler;
        private bool addMustUnderstandHandler;
        private bool addInsurabilityHandler;
        /// <summary>
        /// Null unless set; only one of the caller's convenience overloads fills it.
        /// </summary>
        private string soapAction;

        public GenericWebserviceRequest()
        {
        }

        public virtual void setRequest(object request)
        {
            this.request = request;
        }

        public virtual void setRequestType(java.lang.Class requestType)
        {
            this.requestType = requestType;
        }

        public virtual void setEndpoint(string endpoint)
        {
            this.endpoint = endpoint;
        }

        public virtual void setServiceName(string serviceName)
        {
            this.serviceName = serviceName;
        }

        public virtual void setAddLoggingHandler(bool addLoggingHandler)
        {
            this.addLoggingHandler = addLoggingHandler;
        }

        public virtual void setAddSoapFaultHandler(bool addSoapFaultHandler)
        {
            this.addSoapFaultHandler = addSoapFaultHandler;
        }

        public virtual void setAddMustUnderstandHandler(bool addMustUnderstandHandler)
        {
            this.addMustUnderstandHandler = addMustUnderstandHandler;
        }

        public virtual void setAddInsurabilityHandler(bool addInsurabilityHandler)
        {
            this.addInsurabilityHandler = addInsurabilityHandler;
        }

        public virtual void setSoapAction(string soapAction)
        {
            this.soapAction = soapAction;
        }

        public virtual object getRequest()
        {
            return request;
        }

        public virtual string getEndpoint()
        {
            return endpoint;
        }

        public virtual string getServiceName()
        {
            return serviceName;
        }

        public virtual string getSoapAction()
        {
            return soapAction;
        }

        public virtual bool isAddLoggingHandler()
        {
            return addLoggingHandler;
        }

        public virtual bool isAddSoapFaultHandler()
        {
            return addSoapFaultHandler;
        }

        public virtual bool isAddMustUnderstandHandler()
        {
            return addMustUnderstandHandler;
        }

        public virtual bool isAddInsurabilityHandler()
        {
            return addInsurabilityHandler;
        }

        public virtual java.lang.Class getRequestType()
        {
            return requestType;
        }
    }
}
