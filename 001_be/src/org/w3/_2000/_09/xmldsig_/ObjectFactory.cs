/*
 * Builds the root elements ds:Signature and ds:KeyInfo for JAXB. Each create method wraps a bound
 * object in a JAXBElement that carries the element's fixed qualified name and declared Java class.
 * That lets the marshaller write the object as a top-level element.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;

namespace org.w3._2000._09.xmldsig_
{
	/// <summary>
	/// Registry of the XML Signature elements the project refers to.
	/// </summary>
	[XmlRegistry(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;" })]
	public class ObjectFactory : global::java.lang.Object
	{
		// Immutable names, one per element, shared by every JAXBElement this factory builds.
		private static readonly QName _Signature_QNAME = new QName("http://www.w3.org/2000/09/xmldsig#", "Signature");
		private static readonly QName _KeyInfo_QNAME = new QName("http://www.w3.org/2000/09/xmldsig#", "KeyInfo");

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectFactory()
		{
		}

		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http://www.w3.org/2000/09/xmldsig#", "name", "Signature" })]
		public virtual JAXBElement createSignature(SignatureType value)
		{
			// The null scope marks a global element rather than a locally declared one. The value
			// is wrapped as passed.
			return new JAXBElement(_Signature_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(SignatureType).TypeHandle), null, value);
		}

		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http://www.w3.org/2000/09/xmldsig#", "name", "KeyInfo" })]
		public virtual JAXBElement createKeyInfo(KeyInfoType value)
		{
			// Same wrapping as createSignature, using the KeyInfo name and class.
			return new JAXBElement(_KeyInfo_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(KeyInfoType).TypeHandle), null, value);
		}
	}
}
