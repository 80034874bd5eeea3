/*
 * Binds SAML's EncryptedElementType by field: one required EncryptedData element followed by any
 * number of EncryptedKey elements, both from the XML Encryption namespace. The data has a plain
 * getter and setter. The key list has only a getter, so it is filled by adding to that list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace oasis.names.tc.saml._2_0.assertion
{
	/// <summary>
	/// An element carried encrypted: the encrypted data and the keys it was encrypted for.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "EncryptedElementType", "propOrder", new object[] { (byte)91, "encryptedData", "encryptedKey" } })]
	public class EncryptedElementType : global::java.lang.Object
	{
		// The schema requires this element, unlike the key list, which may be empty or absent.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "EncryptedData", "namespace", "http://www.w3.org/2001/04/xmlenc#", "required", true })]
		protected internal global::org.w3._2001._04.xmlenc_.EncryptedDataType encryptedData;

		// There is no setter for this list. When no EncryptedKey elements are present, the field
		// stays null until getEncryptedKey is first called.
		[Signature("Ljava/util/List<Lorg/w3/_2001/_04/xmlenc_/EncryptedKeyType;>;")]
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "EncryptedKey", "namespace", "http://www.w3.org/2001/04/xmlenc#" })]
		protected internal global::java.util.List encryptedKey;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EncryptedElementType()
		{
		}

		public virtual global::org.w3._2001._04.xmlenc_.EncryptedDataType getEncryptedData()
		{
			return encryptedData;
		}

		public virtual void setEncryptedData(global::org.w3._2001._04.xmlenc_.EncryptedDataType value)
		{
			encryptedData = value;
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Lorg/w3/_2001/_04/xmlenc_/EncryptedKeyType;>;")]
		public virtual global::java.util.List getEncryptedKey()
		{
			// The list is created empty here, so callers get an empty list rather than null when
			// no keys were read.
			if (encryptedKey == null)
			{
				encryptedKey = new global::java.util.ArrayList();
			}
			return encryptedKey;
		}
	}
}
