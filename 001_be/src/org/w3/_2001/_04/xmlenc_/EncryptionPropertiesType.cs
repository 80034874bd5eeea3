/*
 * Groups EncryptionPropertyType items under an EncryptionProperties element with an optional Id.
 * Unlike the mixed lists elsewhere in this namespace, this one holds only properties: the Java
 * signature types it to EncryptionPropertyType, and each item is written as its own
 * EncryptionProperty element.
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
	/// The extra properties of an encrypted item.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "EncryptionPropertiesType", "propOrder", new object[] { (byte)91, "encryptionProperty" } })]
	public class EncryptionPropertiesType : global::java.lang.Object
	{
		// The generic type lives only in the Signature attribute; at run time the list is a raw
		// java.util.List. The schema asks for at least one entry, and an empty list writes no
		// EncryptionProperty elements.
		[Signature("Ljava/util/List<Lorg/w3/_2001/_04/xmlenc_/EncryptionPropertyType;>;")]
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "EncryptionProperty", "required", true })]
		protected internal global::java.util.List encryptionProperty;

		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Id" })]
		protected internal string id;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EncryptionPropertiesType()
		{
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Lorg/w3/_2001/_04/xmlenc_/EncryptionPropertyType;>;")]
		public virtual global::java.util.List getEncryptionProperty()
		{
			// There is no setter for the list, so to replace the properties, clear and refill the
			// returned list.
			if (encryptionProperty == null)
			{
				encryptionProperty = new global::java.util.ArrayList();
			}
			return encryptionProperty;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual void setId(string value)
		{
			id = value;
		}
	}
}
