// Stand-in for the draratro connector's generic web-service request/response and handler chain (be.draratro.technicalconnector.ws.domain).
using System.Collections.Generic;
using System.Xml;
using be.draratro.technicalconnector.service.sts.security;
using be.draratro.technicalconnector.utils;

namespace be.draratro.technicalconnector.ws.domain
{
    /// <summary>What to send: the payload (JAXB object or JAXBElement, DOM node, System.Xml element
    /// or XML text), the endpoint URL, the SOAP action, the handler chains and the SAML security.</summary>
    public class GenericRequest : global::java.lang.Object
    {
        private object payload;
        private string endpoint;
        private string soapAction;
        private readonly List<HandlerChain> chains = new List<HandlerChain>();
        private XmlElement assertion;
        private Credential holderOfKey;

        public virtual void setPayload(object payload) { this.payload = payload; }
        public virtual object getPayload() { return payload; }
        public virtual void setEndpoint(string endpoint) { this.endpoint = endpoint; }
        public virtual string getEndpoint() { return endpoint; }
        public virtual void setSoapAction(string soapAction) { this.soapAction = soapAction; }
        public virtual string getSoapAction() { return soapAction; }
        public virtual void addHandlerChain(HandlerChain chain) { chains.Add(chain); }

        /// <summary>Signs the message with the holder-of-key credential under this SAML assertion.</summary>
        public virtual void setSamlSecured(global::org.w3c.dom.Element assertion, Credential holderOfKey)
        {
            setSamlSecured(global::be.draratro.technicalconnector.service.sts.SAMLToken.toXml(assertion), holderOfKey);
        }

        public virtual void setSamlSecured(XmlElement assertion, Credential holderOfKey)
        {
            this.assertion = assertion;
            this.holderOfKey = holderOfKey;
        }

        internal XmlElement getAssertion() { return assertion; }
        internal Credential getHolderOfKey() { return holderOfKey; }

        /// <summary>The handlers of every chain at one position, in registration order.</summary>
        internal List<global::javax.xml.ws.handler.Handler> handlers(HandlerPosition position)
        {
            var list = new List<global::javax.xml.ws.handler.Handler>();
            foreach (HandlerChain chain in chains) list.AddRange(chain.get(position));
            return list;
        }

        /// <summary>The payload as XML text.</summary>
        internal string payloadXml()
        {
            if (payload is string) return (string)payload;
            if (payload is XmlNode) return ((XmlNode)payload).OuterXml;
            if (payload is global::org.w3c.dom.Node) return DomUtils.toString((global::org.w3c.dom.Node)payload);
            global::java.lang.Class type = payload is global::javax.xml.bind.JAXBElement
                ? ((global::javax.xml.bind.JAXBElement)payload).getDeclaredType()
                : global::java.lang.Object.instancehelper_getClass(payload);
            global::java.io.StringWriter writer = new global::java.io.StringWriter();
            global::javax.xml.bind.JAXBContext.newInstance(new global::java.lang.Class[] { type }).createMarshaller().marshal(payload, (global::java.io.Writer)writer);
            return writer.toString();
        }
    }

    /// <summary>What came back: the first element of the SOAP body.</summary>
    public class GenericResponse : global::java.lang.Object
    {
        private readonly XmlElement payload;

        public GenericResponse(XmlElement payload) { this.payload = payload; }

        public virtual string asString() { return payload.OuterXml; }

        public virtual global::org.w3c.dom.Node asNode() { return DomUtils.toElement(asString()); }

        /// <summary>Unmarshals the payload as the given JAXB class.</summary>
        public virtual object asObject(global::java.lang.Class type)
        {
            return global::javax.xml.bind.JAXBContext.newInstance(new global::java.lang.Class[] { type }).createUnmarshaller()
                .unmarshal(new global::java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(asString())));
        }

        public virtual XmlElement getPayloadElement() { return payload; }
    }

    /// <summary>Where a handler runs: BEFORE the WS-Security header is added, or AFTER it.</summary>
    public sealed class HandlerPosition : global::java.lang.Object
    {
        public static readonly HandlerPosition BEFORE = new HandlerPosition("BEFORE");
        public static readonly HandlerPosition AFTER = new HandlerPosition("AFTER");

        private readonly string label;

        private HandlerPosition(string label) { this.label = label; }

        public string name() { return label; }
        public override string toString() { return label; }
    }

    /// <summary>SOAP handlers (javax.xml.ws.handler.Handler) grouped by position, in registration order.</summary>
    public class HandlerChain : global::java.lang.Object
    {
        private readonly Dictionary<HandlerPosition, List<global::javax.xml.ws.handler.Handler>> handlers = new Dictionary<HandlerPosition, List<global::javax.xml.ws.handler.Handler>>();

        public virtual HandlerChain register(HandlerPosition position, global::javax.xml.ws.handler.Handler handler)
        {
            if (!handlers.ContainsKey(position)) handlers[position] = new List<global::javax.xml.ws.handler.Handler>();
            handlers[position].Add(handler);
            return this;
        }

        internal IEnumerable<global::javax.xml.ws.handler.Handler> get(HandlerPosition position)
        {
            List<global::javax.xml.ws.handler.Handler> list;
            return handlers.TryGetValue(position, out list) ? list : new List<global::javax.xml.ws.handler.Handler>();
        }
    }
}
