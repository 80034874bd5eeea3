/*
 * Holds the SAML 2.0 Subject element for JAXB binding. Identifier and confirmation children sit in
 * one list of JAXBElement wrappers, kept in document order. The element name on each wrapper tells
 * BaseID, NameID, EncryptedID and SubjectConfirmation apart. getContent creates the list on first
 * use and is the only way to reach it.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "SubjectType", propOrder = new string[]
	{
		"content"
	})]
	public class SubjectType : global::java.lang.Object
	{
		// The XmlElementRef entries all use the SAML 2.0 assertion namespace and are not required,
		// so an empty list is allowed. To add a child, a caller wraps its value in a JAXBElement
		// with the matching element name.
		[Signature("Ljava/util/List<Ljavax/xml/bind/JAXBElement<*>;>;")]
		[XmlElementRefs(new object[]
		{
			(byte)64, "Ljavax/xml/bind/annotation/XmlElementRefs;", "value", new object[]
			{
				(byte)91,
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "BaseID", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "NameID", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "EncryptedID", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "SubjectConfirmation", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false }
			}
		})]
		protected internal global::java.util.List content;
		
		[LineNumberTable(45)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SubjectType()
		{
		}
		
		[Signature("()Ljava/util/List<Ljavax/xml/bind/JAXBElement<*>;>;")]
		[LineNumberTable(new byte[]
		{
			41, 104, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getContent()
		{
			// Lazily creates the list, so a caller's first getContent call returns an empty
			// ArrayList, and later calls return that same list.
			if ((this.content)== null)
			{
				this.content = new global::java.util.ArrayList();
			}
			return this.content;
		}
	}
}
