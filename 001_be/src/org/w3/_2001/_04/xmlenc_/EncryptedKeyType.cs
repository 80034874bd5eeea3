/*
 * Extends EncryptedType with the three parts an xenc EncryptedKey adds: a list of what the key
 * decrypts, a name for the carried key, and an intended recipient. JAXB writes ReferenceList and
 * CarriedKeyName after the inherited children, because a subclass's properties follow its base's
 * properties in document order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace org.w3._2001._04.xmlenc_
{
	/// <summary>
	/// An encrypted key, with the items it decrypts and the recipient it is meant for.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "EncryptedKeyType", "propOrder", new object[] { (byte)91, "referenceList", "carriedKeyName" } })]
	public class EncryptedKeyType : EncryptedType
	{
		// The xenc namespace is named explicitly on this element. It lists the encrypted items
		// this key decrypts, and null omits the element.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ReferenceList", "namespace", "http://www.w3.org/2001/04/xmlenc#" })]
		protected internal ReferenceList referenceList;

		// A plain-text name for the key being carried, and null omits it.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "CarriedKeyName" })]
		protected internal string carriedKeyName;

		// Free-form hint of who the key is encrypted for. Null leaves the attribute out.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Recipient" })]
		protected internal string recipient;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EncryptedKeyType()
		{
		}

		public virtual ReferenceList getReferenceList()
		{
			return referenceList;
		}

		// Stores the caller's ReferenceList object itself, so later changes to it show in what is
		// marshalled.
		public virtual void setReferenceList(ReferenceList value)
		{
			referenceList = value;
		}

		public virtual string getCarriedKeyName()
		{
			return carriedKeyName;
		}

		public virtual void setCarriedKeyName(string value)
		{
			carriedKeyName = value;
		}

		public virtual string getRecipient()
		{
			return recipient;
		}

		public virtual void setRecipient(string value)
		{
			recipient = value;
		}
	}
}
