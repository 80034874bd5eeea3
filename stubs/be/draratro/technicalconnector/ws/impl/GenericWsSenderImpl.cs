// Stand-in for the draratro connector's generic web-service sender (GenericWsSenderImpl): SOAP 1.1 over HTTP with the SOAP handler chain run both ways.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.ws.domain;

namespace be.draratro.technicalconnector.ws.impl
{
    /// <summary>
    /// Wraps the payload in a SOAP 1.1 envelope, runs the BEFORE handlers, adds the WS-Security
    /// header when the request is SAML secured, runs the AFTER handlers, POSTs the message
    /// (text/xml, SOAPAction header) to the endpoint, runs the handlers inbound in reverse order
    /// (handleFault for a fault), then throws SOAPFaultException for a SOAP fault or returns the
    /// first element of the body. Timeout: connector.soap.timeout (ms, default 60000).
    /// </summary>
    public class GenericWsSenderImpl : global::java.lang.Object, GenericWsSender
    {
        public virtual GenericResponse send(GenericRequest request)
        {
            if (request == null || string.IsNullOrEmpty(request.getEndpoint())) throw new TechnicalConnectorException("The request has no endpoint");
            var doc = new XmlDocument { PreserveWhitespace = true };
            XmlElement env = doc.CreateElement("soapenv", "Envelope", WsSecurity.SOAP_NS);
            doc.AppendChild(env);
            env.AppendChild(doc.CreateElement("soapenv", "Header", WsSecurity.SOAP_NS));
            XmlElement body = (XmlElement)env.AppendChild(doc.CreateElement("soapenv", "Body", WsSecurity.SOAP_NS));
            if (request.getPayload() != null)
            {
                body.AppendChild(doc.ImportNode(utils.DomUtils.toXmlElement(request.payloadXml()), true));
            }
            byte[] message = Encoding.UTF8.GetBytes(doc.OuterXml);

            List<global::javax.xml.ws.handler.Handler> before = request.handlers(HandlerPosition.BEFORE);
            List<global::javax.xml.ws.handler.Handler> after = request.handlers(HandlerPosition.AFTER);
            message = runOutbound(before, message);
            if (request.getAssertion() != null)
            {
                doc = load(message);
                WsSecurity.secure(doc, request.getAssertion(), request.getHolderOfKey());
                message = Encoding.UTF8.GetBytes(doc.OuterXml);
            }
            message = runOutbound(after, message);

            byte[] reply = post(request.getEndpoint(), request.getSoapAction(), message);

            var all = new List<global::javax.xml.ws.handler.Handler>(before);
            all.AddRange(after);
            all.Reverse();
            XmlDocument replyDoc = load(reply);
            bool fault = replyDoc.DocumentElement["Body", WsSecurity.SOAP_NS]?["Fault", WsSecurity.SOAP_NS] != null;
            if (all.Count > 0 || fault)
            {
                SoapMessageContextImpl context = new SoapMessageContextImpl(toSoapMessage(reply), false);
                try
                {
                    foreach (global::javax.xml.ws.handler.Handler handler in all)
                    {
                        if (!(fault ? handler.handleFault(context) : handler.handleMessage(context))) break;
                    }
                }
                finally
                {
                    foreach (global::javax.xml.ws.handler.Handler handler in all) handler.close(context);
                }
                if (fault) throw new global::javax.xml.ws.soap.SOAPFaultException(context.getMessage().getSOAPBody().getFault());
                replyDoc = load(toBytes(context.getMessage()));
            }
            XmlElement replyBody = replyDoc.DocumentElement["Body", WsSecurity.SOAP_NS];
            if (replyBody == null) throw new TechnicalConnectorException("The reply from " + request.getEndpoint() + " has no SOAP body");
            foreach (XmlNode n in replyBody.ChildNodes)
            {
                if (n is XmlElement) return new GenericResponse((XmlElement)n);
            }
            throw new TechnicalConnectorException("The reply from " + request.getEndpoint() + " has an empty SOAP body");
        }

        private static byte[] runOutbound(List<global::javax.xml.ws.handler.Handler> handlers, byte[] message)
        {
            if (handlers.Count == 0) return message;
            SoapMessageContextImpl context = new SoapMessageContextImpl(toSoapMessage(message), true);
            foreach (global::javax.xml.ws.handler.Handler handler in handlers)
            {
                // A handler that returns false makes this stub throw and skips close on every
                // handler. Under JAX-WS, a false return in an outbound request instead reverses
                // the direction, and the handlers that already ran get the message back as an
                // inbound response.
                if (!handler.handleMessage(context))
                {
                    throw new TechnicalConnectorException("The request was stopped by " + handler.GetType().Name);
                }
            }
            return toBytes(context.getMessage());
        }

        private static global::javax.xml.soap.SOAPMessage toSoapMessage(byte[] message)
        {
            return global::javax.xml.soap.MessageFactory.newInstance().createMessage(new global::javax.xml.soap.MimeHeaders(), new global::java.io.ByteArrayInputStream(message));
        }

        private static byte[] toBytes(global::javax.xml.soap.SOAPMessage message)
        {
            global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
            message.writeTo(output);
            return output.toByteArray();
        }

        private static XmlDocument load(byte[] message)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            try
            {
                using (var stream = new MemoryStream(message)) doc.Load(stream);
            }
            catch (XmlException e)
            {
                throw new TechnicalConnectorException("Not a SOAP message: " + e.Message, e);
            }
            return doc;
        }

        /// <summary>POSTs the message; returns the reply body of a 2xx or 500 (fault) answer.</summary>
        private static byte[] post(string endpoint, string soapAction, byte[] message)
        {
            HttpWebResponse response = null;
            try
            {
                var http = (HttpWebRequest)WebRequest.Create(endpoint);
                http.Method = "POST";
                http.ContentType = "text/xml; charset=utf-8";
                http.Headers["SOAPAction"] = soapAction ?? "\"\"";
                http.Proxy = null;
                http.ServicePoint.Expect100Continue = false;
                http.Timeout = ConfigFactory.getConfigValidator().getIntegerProperty("connector.soap.timeout", 60000);
                http.ContentLength = message.Length;
                using (Stream s = http.GetRequestStream()) s.Write(message, 0, message.Length);
                try
                {
                    response = (HttpWebResponse)http.GetResponse();
                }
                catch (WebException e) when (e.Response is HttpWebResponse)
                {
                    response = (HttpWebResponse)e.Response;
                    if (response.StatusCode != HttpStatusCode.InternalServerError)
                    {
                        throw new TechnicalConnectorException("HTTP " + (int)response.StatusCode + " " + response.StatusDescription + " from " + endpoint, e);
                    }
                }
                var buffer = new MemoryStream();
                using (Stream s = response.GetResponseStream()) s.CopyTo(buffer);
                return buffer.ToArray();
            }
            catch (Exception e) when (e is WebException || e is IOException || e is UriFormatException || e is NotSupportedException)
            {
                throw new TechnicalConnectorException("Could not call " + endpoint + ": " + e.Message, e);
            }
            finally
            {
                response?.Close();
            }
        }
    }

    /// <summary>The message context the SOAP handlers get: the SAAJ message plus the JAX-WS properties
    /// (javax.xml.ws.handler.message.outbound as java.lang.Boolean).</summary>
    public class SoapMessageContextImpl : global::java.util.HashMap, global::javax.xml.ws.handler.soap.SOAPMessageContext
    {
        private global::javax.xml.soap.SOAPMessage message;

        public SoapMessageContextImpl(global::javax.xml.soap.SOAPMessage message, bool outbound)
        {
            this.message = message;
            put("javax.xml.ws.handler.message.outbound", global::java.lang.Boolean.valueOf(outbound));
        }

        public virtual global::javax.xml.soap.SOAPMessage getMessage() { return message; }
        public virtual void setMessage(global::javax.xml.soap.SOAPMessage message) { this.message = message; }
    }
}
