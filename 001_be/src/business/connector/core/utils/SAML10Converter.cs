/*
 * Converts SAML assertions between JAXB objects, XML text and DOM Elements. toXMLString(Assertion)
 * marshals through JAXB. toElement(String) parses text into a namespace-aware DOM and refuses any
 * DOCTYPE. toElement(Assertion) chains those two calls. toAssertion unmarshals text through a StAX
 * reader with DTDs and external entities switched off. toXMLString(Element) serialises a DOM node
 * back to text. Each method builds its factories and contexts afresh on every call and keeps no
 * state. Failures come back wrapped: in RuntimeException, except in toAssertion, which wraps them
 * in IntegrationModuleException.
 */
using System;
using System.Runtime.CompilerServices;

namespace be.business.connector.core.utils
{
    public class SAML10Converter : global::java.lang.Object
    {
        /// <summary>
        /// A JAXB context path made of two package names joined by a colon. toAssertion passes the
        /// same literal to JAXBContext.newInstance rather than this constant.
        /// </summary>
        public const String OASIS_NAMESPACE = "oasis.names.tc.saml._1_0.protocol:oasis.names.tc.saml._1_0.assertion";

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::java.lang.Deprecated]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            25, 116, 102, 103, 136, 127, 4, 98
        })]
        [global::System.Obsolete]
        public static global::System.String toXMLString(global::oasis.names.tc.saml._2_0.assertion.Assertion assertion)
        {
            try
            {
                // A new context is built on every call, bound only to the Assertion class. The
                // marshaller writes the whole element into an in-memory writer.
                global::javax.xml.bind.JAXBContext jaxbContext = global::javax.xml.bind.JAXBContext.newInstance(new global::java.lang.Class[] { global::ikvm.@internal.ClassLiteral<global::oasis.names.tc.saml._2_0.assertion.Assertion>.Value });
                global::java.io.StringWriter stringWriter = new global::java.io.StringWriter();
                global::javax.xml.bind.Marshaller marshaller = jaxbContext.createMarshaller();
                marshaller.marshal(assertion, stringWriter);
                return stringWriter.toString();
            }
            catch (global::System.Exception x)
            {
                // A Java exception, checked or unchecked, comes out as a RuntimeException wrapping
                // the cause. An exception that does not map to java.lang.Exception is rethrown
                // unchanged. The same pattern repeats in the other methods.
                global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex == null)
                {
                    throw;
                }
                throw new global::java.lang.RuntimeException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            62, 102, 103, 97, 112, 101, 255, 0,
            61, 193, 97
        })]
        public static global::org.w3c.dom.Element toElement(global::System.String assertion)
        {
            try
            {
                global::javax.xml.parsers.DocumentBuilderFactory documentBuilderFactory = global::javax.xml.parsers.DocumentBuilderFactory.newInstance();
                // Namespace awareness keeps each element's namespace URI and local name in the
                // DOM. Without it, namespace-based lookups on the returned element would not
                // match.
                documentBuilderFactory.setNamespaceAware(true);
                // The parser rejects any input that contains a DOCTYPE declaration. That failure,
                // like malformed XML or a null string, reaches the catch and is returned as a
                // RuntimeException.
                documentBuilderFactory.setFeature("http://apache.org/xml/features/disallow-doctype-decl", true);
                // A new builder and document are made on every call, and only the root element is
                // returned.
                return documentBuilderFactory.newDocumentBuilder().parse(new global::org.xml.sax.InputSource(new global::java.io.StringReader(assertion))).getDocumentElement();
            }
            catch (global::System.Exception x)
            {
                global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex == null)
                {
                    throw;
                }
                throw new global::java.lang.RuntimeException(ex);
            }
        }

        /// <summary>
        /// Stateless; every operation is static, so an instance holds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(48)]
        public SAML10Converter()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(62)]
        [global::java.lang.Deprecated]
        [global::System.Obsolete]
        public static global::org.w3c.dom.Element toElement(global::oasis.names.tc.saml._2_0.assertion.Assertion assertionType)
        {
            // Marshals first, then parses. The result is therefore subject to the same DOCTYPE
            // rule, and a failure in either step surfaces as a RuntimeException.
            return global::be.business.connector.core.utils.SAML10Converter.toElement(global::be.business.connector.core.utils.SAML10Converter.toXMLString(assertionType));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[]
        {
            "be.business.connector.core.exceptions.IntegrationModuleException"
        })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            46, 107, 103, 127, 13, 98
        })]
        [global::java.lang.Deprecated]
        [global::System.Obsolete]
        public static global::oasis.names.tc.saml._2_0.assertion.Assertion toAssertion(global::System.String assertion)
        {
            try
            {
                // JAXB resolves the colon-separated package list to the classes it can unmarshal.
                global::javax.xml.bind.JAXBContext jaxbContext = global::javax.xml.bind.JAXBContext.newInstance("oasis.names.tc.saml._1_0.protocol:oasis.names.tc.saml._1_0.assertion");
                global::javax.xml.bind.Unmarshaller unmarshaller = jaxbContext.createUnmarshaller();
                global::javax.xml.stream.XMLInputFactory xmlInputFactory = global::javax.xml.stream.XMLInputFactory.newInstance();
                // DTD processing and external entities are both off for the StAX reader, so no
                // declared entity is resolved while reading the string.
                xmlInputFactory.setProperty(global::javax.xml.stream.XMLInputFactory.SUPPORT_DTD, global::java.lang.Boolean.FALSE);
                xmlInputFactory.setProperty(global::javax.xml.stream.XMLInputFactory.IS_SUPPORTING_EXTERNAL_ENTITIES, global::java.lang.Boolean.FALSE);
                // The cast runs inside the try, so a root that unmarshals to another type also
                // ends up in the catch.
                return (global::oasis.names.tc.saml._2_0.assertion.Assertion)unmarshaller.unmarshal(xmlInputFactory.createXMLStreamReader(new global::java.io.StringReader(assertion)));
            }
            catch (global::System.Exception x)
            {
                global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex == null)
                {
                    throw;
                }
                // Unlike the other methods, a mapped failure here is wrapped in
                // IntegrationModuleException, the type this method declares in its Throws
                // attribute.
                throw new global::be.business.connector.core.exceptions.IntegrationModuleException((global::System.Exception)ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            81, 103, 102, 103, 102, 104, 105, 127,
            12, 98
        })]
        public static global::System.String toXMLString(global::org.w3c.dom.Element element)
        {
            try
            {
                global::javax.xml.transform.dom.DOMSource domSource = new global::javax.xml.transform.dom.DOMSource(element);
                global::java.io.StringWriter stringWriter = new global::java.io.StringWriter();
                global::javax.xml.transform.stream.StreamResult streamResult = new global::javax.xml.transform.stream.StreamResult(stringWriter);
                // A transformer made without a stylesheet copies the DOM source unchanged to the
                // stream. Under the JAXP default output settings, the text may begin with an XML
                // declaration.
                global::javax.xml.transform.TransformerFactory transformerFactory = global::javax.xml.transform.TransformerFactory.newInstance();
                global::javax.xml.transform.Transformer transformer = transformerFactory.newTransformer();
                transformer.transform(domSource, streamResult);
                // Gives the same text as stringWriter.toString(). The writer only holds memory, so
                // it needs no closing.
                return stringWriter.getBuffer().toString();
            }
            catch (global::System.Exception x)
            {
                global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex == null)
                {
                    throw;
                }
                throw new global::java.lang.RuntimeException(ex);
            }
        }
    }
}
