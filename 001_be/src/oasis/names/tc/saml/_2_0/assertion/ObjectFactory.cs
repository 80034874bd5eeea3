/*
 * XML binding registry for four SAML assertion elements. Each create method wraps a value in a
 * JAXBElement that carries the element's qualified name and its declared type. The same NameIDType
 * value therefore becomes an Issuer or a NameID depending on which method is called. The QName
 * constants are built once when the class loads and are shared by every call.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;

namespace oasis.names.tc.saml._2_0.assertion
{
	/// <summary>
	/// Registry of the SAML 2.0 assertion elements the project reads and writes.
	/// </summary>
	[XmlRegistry(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;" })]
	public class ObjectFactory : global::java.lang.Object
	{
		// All four names share the SAML 2.0 assertion namespace; only the local part differs.
		private static readonly QName _Assertion_QNAME = new QName("urn:oasis:names:tc:SAML:2.0:assertion", "Assertion");
		private static readonly QName _Issuer_QNAME = new QName("urn:oasis:names:tc:SAML:2.0:assertion", "Issuer");
		private static readonly QName _NameID_QNAME = new QName("urn:oasis:names:tc:SAML:2.0:assertion", "NameID");
		private static readonly QName _EncryptedID_QNAME = new QName("urn:oasis:names:tc:SAML:2.0:assertion", "EncryptedID");

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectFactory()
		{
		}

		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "name", "Assertion" })]
		public virtual JAXBElement createAssertion(AssertionType value)
		{
			// The scope argument is null, which makes this a global element rather than one local
			// to another type.
			return new JAXBElement(_Assertion_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(AssertionType).TypeHandle), null, value);
		}

		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "name", "Issuer" })]
		public virtual JAXBElement createIssuer(NameIDType value)
		{
			// Issuer and NameID both take a NameIDType, so only the QName tells them apart in the
			// output.
			return new JAXBElement(_Issuer_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(NameIDType).TypeHandle), null, value);
		}

		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "name", "NameID" })]
		public virtual JAXBElement createNameID(NameIDType value)
		{
			return new JAXBElement(_NameID_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(NameIDType).TypeHandle), null, value);
		}

		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "name", "EncryptedID" })]
		public virtual JAXBElement createEncryptedID(EncryptedElementType value)
		{
			// The declared type is EncryptedElementType, so an EncryptedID element carries
			// EncryptedData and its keys.
			return new JAXBElement(_EncryptedID_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(EncryptedElementType).TypeHandle), null, value);
		}
	}
}
