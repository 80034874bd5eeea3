/*
 * Sends any request object to a SOAP endpoint under the current SAML session and unmarshals the
 * reply into the requested type. The request-object overload first validates the input and builds
 * a GenericRequest holding the payload, endpoint and SOAP action. It then builds a handler chain
 * from the flags and attaches the session's SAML assertion and holder-of-key credential. Next it
 * sends through one shared sender and converts the response string with the shared JAXB context
 * helper. Both flag-based overloads fill a GenericWebserviceRequest and delegate to it. Failures
 * leave as IntegrationModuleException, except throwables that do not map to java.lang.Exception,
 * which are rethrown unchanged.
 */
using be.cyrevia.gfddpp.common.utils;
using be.business.connector.core.exceptions;
using be.business.connector.core.handlers;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.session;
using be.draratro.technicalconnector.ws;
using be.draratro.technicalconnector.ws.domain;
using be.draratro.technicalconnector.ws.impl;
using org.apache.commons.lang3;
using org.slf4j;

namespace be.business.connector.core.services
{
    public abstract class GenericWebserviceCaller : java.lang.Object
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(typeof(GenericWebserviceCaller));

        /// <summary>
        /// A single sender instance serves every call in the process, since all the entry points
        /// are static.
        /// </summary>
        private static GenericWsSender sender = new GenericWsSenderImpl();

        public static object callGenericWebservice(GenericWebserviceRequest genericWebserviceRequest, java.lang.Class responseType)
        {
            // Request, payload and endpoint are mandatory, and Validate.notNull throws before any
            // session or network work starts. A missing service name becomes an empty string that
            // is used only in log and error text.
            Validate.notNull(genericWebserviceRequest, "genericWebserviceRequest must be specified", new object[0]);
            Validate.notNull(genericWebserviceRequest.getRequest(), "request must be specified", new object[0]);
            Validate.notNull(genericWebserviceRequest.getEndpoint(), "endpoint must be specified", new object[0]);
            string serviceName = StringUtils.defaultString(genericWebserviceRequest.getServiceName());

            try
            {
                GenericRequest genericRequest = new GenericRequest();
                genericRequest.setPayload(genericWebserviceRequest.getRequest());
                genericRequest.setEndpoint(genericWebserviceRequest.getEndpoint());
                genericRequest.setSoapAction(genericWebserviceRequest.getSoapAction());
                // Every handler is registered at the AFTER position in this order: logging, soap
                // fault, must-understand, insurability. With all flags false the chain is empty
                // but is still attached.
                HandlerChain handlerChain = new HandlerChain();
                if (genericWebserviceRequest.isAddLoggingHandler())
                {
                    LOG.info("LoggingHandler will be added");
                    handlerChain.register(HandlerPosition.AFTER, new LoggingHandler());
                }
                if (genericWebserviceRequest.isAddSoapFaultHandler())
                {
                    LOG.info("SoapFaultHandler will be added");
                    handlerChain.register(HandlerPosition.AFTER, new SoapFaultHandler());
                }

                // the mustunderstand handler is only added when the default handler chain after security lists it
                if (genericWebserviceRequest.isAddMustUnderstandHandler())
                {
                    // One MustUnderstandHandler is registered for each configured after-security
                    // entry whose text contains that name. No entry matching means no handler, and
                    // two matching entries mean two handlers.
                    java.util.Iterator iterator = PropertyHandler.getInstance().getMatchingProperties("connector.defaulthandlerchain.aftersecurity").iterator();
                    while (iterator.hasNext())
                    {
                        string handler = (string)iterator.next();
                        if (handler.Contains("MustUnderstandHandler"))
                        {
                            LOG.info("MustUnderstandHandler will be added");
                            handlerChain.register(HandlerPosition.AFTER, new MustUnderstandHandler());
                        }
                    }
                }

                if (genericWebserviceRequest.isAddInsurabilityHandler())
                {
                    LOG.info("InsurabilityHandler will be added");
                    handlerChain.register(HandlerPosition.AFTER, new InsurabilityHandler());
                }

                genericRequest.addHandlerChain(handlerChain);

                // The session must pass assertValidSession before its SAML assertion and
                // holder-of-key credential are read to secure the request.
                SessionItem session = Session.getInstance().getSession();
                SessionValidator.assertValidSession(session);
                genericRequest.setSamlSecured(session.getSAMLToken().getAssertion(), session.getHolderOfKeyCredential());

                GenericResponse genericResponse = sender.send(genericRequest);
                // serviceName is prefixed with no separator, so a name of "Foo" logs as
                // "FooGenericWebservice received a response...".
                LOG.info(serviceName + "GenericWebservice received a response from service with endpoint:" + genericWebserviceRequest.getEndpoint());

                // The response is read as a string and unmarshalled into responseType; the caller
                // casts the returned object.
                return JaxContextCentralizer.getInstance().toObject(responseType, genericResponse.asString());
            }
            catch (System.Exception e) when (e is ConnectorException || e is javax.xml.soap.SOAPException)
            {
                LOG.error(java.lang.String.format("%s generic webservice", new object[] { java.lang.Object.instancehelper_getClass(e).getSimpleName() }), e);
                // The message joins the exception's text with its cause's. For example, "Timeout"
                // with a cause of "Connection refused" gives "Timeout \nCause is: Connection
                // refused". A cause with no message adds nothing.
                string errorMessage = java.lang.Throwable.instancehelper_getLocalizedMessage(e);
                System.Exception cause = java.lang.Throwable.instancehelper_getCause(e);
                if (cause != null && !string.IsNullOrEmpty(java.lang.Throwable.instancehelper_getLocalizedMessage(cause)))
                {
                    errorMessage += " \nCause is: " + java.lang.Throwable.instancehelper_getLocalizedMessage(cause);
                }
                throw new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.generic.webserive", new object[] { serviceName, errorMessage }), e);
            }
            catch (System.Exception ex)
            {
                // The exception is first mapped to its Java form. Anything that is not a
                // java.lang.Exception, such as a java.lang.Error, is rethrown as it is, and the
                // rest is wrapped.
                System.Exception e = ikvm.runtime.Util.mapException(ex);
                if (!(e is java.lang.Exception))
                {
                    throw;
                }
                LOG.error("Error generic webservice", e);
                throw new IntegrationModuleException(e);
            }
        }

        /// <summary>
        /// Takes the payload class explicitly and never sets the SOAP action, so it stays null for
        /// this call.
        /// </summary>
        public static object callGenericWebservice(object request, java.lang.Class requestType, java.lang.Class responseType, string endpoint, string serviceName,
                bool addLoggingHandler, bool addSoapFaultHandler, bool addMustUnderstandHandler, bool addInsurabilityHandler)
        {
            GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(request);
            genericWebserviceRequest.setRequestType(requestType);
            genericWebserviceRequest.setEndpoint(endpoint);
            genericWebserviceRequest.setServiceName(serviceName);
            genericWebserviceRequest.setAddLoggingHandler(addLoggingHandler);
            genericWebserviceRequest.setAddSoapFaultHandler(addSoapFaultHandler);
            genericWebserviceRequest.setAddMustUnderstandHandler(addMustUnderstandHandler);
            genericWebserviceRequest.setAddInsurabilityHandler(addInsurabilityHandler);
            return callGenericWebservice(genericWebserviceRequest, responseType);
        }

        public static object callGenericWebservice(object request, java.lang.Class responseType, string endpointName, string serviceName, bool addLoggingHandler, bool addSoapFaultHandler,
                bool addMustUnderstandHandler, bool addInsurabilityHandler, string soapAction)
        {
            GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(request);
            // The request type comes from the runtime class of request instead of being passed in.
            genericWebserviceRequest.setRequestType(java.lang.Object.instancehelper_getClass(request));
            genericWebserviceRequest.setEndpoint(endpointName);
            genericWebserviceRequest.setServiceName(serviceName);
            genericWebserviceRequest.setAddLoggingHandler(addLoggingHandler);
            genericWebserviceRequest.setAddSoapFaultHandler(addSoapFaultHandler);
            genericWebserviceRequest.setAddMustUnderstandHandler(addMustUnderstandHandler);
            genericWebserviceRequest.setAddInsurabilityHandler(addInsurabilityHandler);
            genericWebserviceRequest.setSoapAction(soapAction);
            return callGenericWebservice(genericWebserviceRequest, responseType);
        }
    }
}
