// Stand-in for the draratro connector's ServiceFactory: hands out the platform service clients (STS, ETK depot, KGSS).
using System.Xml;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.ws.domain;

namespace be.draratro.technicalconnector.service
{
    /// <summary>Gives the platform service clients; their endpoints come from ConfigValidator.getEndpoint.</summary>
    public class ServiceFactory : global::java.lang.Object
    {
        public static global::be.draratro.technicalconnector.service.sts.StsService getStsService()
        {
            return new global::be.draratro.technicalconnector.service.sts.StsServiceImpl();
        }

        public static global::be.draratro.technicalconnector.service.etkdepot.EtkDepotService getEtkDepotService()
        {
            return new global::be.draratro.technicalconnector.service.etkdepot.EtkDepotServiceImpl();
        }

        public static global::be.draratro.technicalconnector.service.kgss.KgssService getKgssService()
        {
            return new global::be.draratro.technicalconnector.service.kgss.impl.KgssServiceImpl();
        }
    }

    /// <summary>One call to a platform service: the payload element in a SOAP body, posted with the generic sender.</summary>
    public static class PlatformCall
    {
        public static XmlElement call(string endpointKey, string path, string soapAction, XmlElement payload,
            XmlElement assertion, global::be.draratro.technicalconnector.service.sts.security.Credential holderOfKey)
        {
            GenericRequest request = new GenericRequest();
            request.setEndpoint(ConfigFactory.getConfigValidator().getEndpoint(endpointKey, path));
            request.setSoapAction(soapAction);
            request.setPayload(payload);
            if (assertion != null) request.setSamlSecured(assertion, holderOfKey);
            return new global::be.draratro.technicalconnector.ws.impl.GenericWsSenderImpl().send(request).getPayloadElement();
        }
    }
}
