/*
 * Holds the encrypted octets of an xenc CipherData element, either inline or as a reference to
 * where they are found. JAXB binds the fields directly, and the accessors only store and return
 * them. When both are set, propOrder writes CipherValue before CipherReference.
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
	/// The encrypted octets, inline as CipherValue or by reference.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "CipherDataType", "propOrder", new object[] { (byte)91, "cipherValue", "cipherReference" } })]
	public class CipherDataType : global::java.lang.Object
	{
		// JAXB maps byte[] to base64Binary. The XML carries base64 text, and this array holds the
		// decoded bytes.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "CipherValue" })]
		protected internal byte[] cipherValue;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "CipherReference" })]
		protected internal CipherReferenceType cipherReference;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CipherDataType()
		{
		}

		public virtual byte[] getCipherValue()
		{
			return cipherValue;
		}

		// Keeps the caller's array, not a copy, so changing it afterwards changes what is
		// marshalled. getCipherValue likewise returns the stored array itself.
		public virtual void setCipherValue(byte[] value)
		{
			cipherValue = value;
		}

		public virtual CipherReferenceType getCipherReference()
		{
			return cipherReference;
		}

		public virtual void setCipherReference(CipherReferenceType value)
		{
			cipherReference = value;
		}
	}
}
