/*
 * Holds the SAML 2.0 Evidence element for JAXB binding: a sequence of assertion references and
 * assertions. Each entry is wrapped in a JAXBElement, and the wrapper's element name records which
 * of the four choices it is. The single list is created on first use by its getter and is changed
 * in place, as there is no setter.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "EvidenceType", propOrder = new string[]
	{
		"assertionIDRefOrAssertionURIRefOrAssertion"
	})]
	public class EvidenceType : global::java.lang.Object
	{
		// Four XmlElementRef entries, AssertionIDRef, AssertionURIRef, Assertion and
		// EncryptedAssertion, all in the SAML 2.0 assertion namespace. The element name is kept on
		// each JAXBElement instead of being inferred from the value's type. No entry is required,
		// so the list may be empty.
		[Signature("Ljava/util/List<Ljavax/xml/bind/JAXBElement<*>;>;")]
		[XmlElementRefs(new object[]
		{
			(byte)64, "Ljavax/xml/bind/annotation/XmlElementRefs;", "value", new object[]
			{
				(byte)91,
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AssertionIDRef", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AssertionURIRef", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "Assertion", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "EncryptedAssertion", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false }
			}
		})]
		protected internal global::java.util.List assertionIDRefOrAssertionURIRefOrAssertion;
		
		[LineNumberTable(40)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EvidenceType()
		{
		}
		
		[Signature("()Ljava/util/List<Ljavax/xml/bind/JAXBElement<*>;>;")]
		[LineNumberTable(new byte[]
		{
			26, 104, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getAssertionIDRefOrAssertionURIRefOrAssertion()
		{
			// Lazy creation means callers always get a live, non-null list. A fresh object yields
			// an empty ArrayList, and a second call returns that same instance.
			if ((this.assertionIDRefOrAssertionURIRefOrAssertion)== null)
			{
				this.assertionIDRefOrAssertionURIRefOrAssertion = new global::java.util.ArrayList();
			}
			return this.assertionIDRefOrAssertionURIRefOrAssertion;
		}
	}
}
