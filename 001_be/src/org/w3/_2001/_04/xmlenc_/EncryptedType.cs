/*
 * Abstract base for EncryptedDataType and EncryptedKeyType, holding the shared xenc EncryptedType
 * content. Its elements are EncryptionMethod, KeyInfo, CipherData and EncryptionProperties,
 * written in that order, and its attributes are Id, Type, MimeType and Encoding. Every property is
 * a bare field with a getter and setter, and JAXB binds the fields directly, so no accessor code
 * runs during marshalling. Only CipherData is marked required, and every setter accepts null.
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
	/// What encrypted data and encrypted keys have in common: method, key info, cipher data and properties.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "EncryptedType", "propOrder", new object[] { (byte)91, "encryptionMethod", "keyInfo", "cipherData", "encryptionProperties" } })]
	public abstract class EncryptedType : global::java.lang.Object
	{
		// Optional. Under XML Encryption, leaving it out means the algorithm has to be known to
		// the recipient by other means.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "EncryptionMethod" })]
		protected internal EncryptionMethodType encryptionMethod;

		// Taken from the XML Signature namespace rather than xenc, so the element is written as a
		// ds:KeyInfo.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "KeyInfo", "namespace", "http://www.w3.org/2000/09/xmldsig#" })]
		protected internal global::org.w3._2000._09.xmldsig_.KeyInfoType keyInfo;

		// Required by the schema, yet it starts null, so code that builds one must set it.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "CipherData", "required", true })]
		protected internal CipherDataType cipherData;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "EncryptionProperties" })]
		protected internal EncryptionPropertiesType encryptionProperties;

		// An Id lets a reference elsewhere in the same document point at this encrypted item.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Id" })]
		protected internal string id;

		// Type describes what the plaintext was, for example a whole element or only its content.
		// A decryptor uses it to decide how the result goes back into the document.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Type" })]
		protected internal string type;

		// MimeType and Encoding describe the plaintext's media type and transfer encoding. Both
		// are advisory strings, stored as given.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "MimeType" })]
		protected internal string mimeType;

		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Encoding" })]
		protected internal string encoding;

		// Protected, so only subclasses construct this abstract base.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected EncryptedType()
		{
		}

		public virtual EncryptionMethodType getEncryptionMethod()
		{
			return encryptionMethod;
		}

		public virtual void setEncryptionMethod(EncryptionMethodType value)
		{
			encryptionMethod = value;
		}

		public virtual global::org.w3._2000._09.xmldsig_.KeyInfoType getKeyInfo()
		{
			return keyInfo;
		}

		public virtual void setKeyInfo(global::org.w3._2000._09.xmldsig_.KeyInfoType value)
		{
			keyInfo = value;
		}

		public virtual CipherDataType getCipherData()
		{
			return cipherData;
		}

		// Stores the caller's object itself, so changes made to it afterwards show in what is
		// marshalled.
		public virtual void setCipherData(CipherDataType value)
		{
			cipherData = value;
		}

		public virtual EncryptionPropertiesType getEncryptionProperties()
		{
			return encryptionProperties;
		}

		public virtual void setEncryptionProperties(EncryptionPropertiesType value)
		{
			encryptionProperties = value;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual void setId(string value)
		{
			id = value;
		}

		public virtual string getType()
		{
			return type;
		}

		public virtual void setType(string value)
		{
			type = value;
		}

		public virtual string getMimeType()
		{
			return mimeType;
		}

		public virtual void setMimeType(string value)
		{
			mimeType = value;
		}

		public virtual string getEncoding()
		{
			return encoding;
		}

		public virtual void setEncoding(string value)
		{
			encoding = value;
		}
	}
}
