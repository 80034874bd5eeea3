/*
 * Binds an xenc CipherReference. It holds a required URI naming where the cipher octets live, plus
 * optional Transforms that are applied to the fetched octets before they are used as the cipher
 * value. This type only holds these values; the fetching and transforming happen elsewhere.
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
	/// Where the cipher value is found when it is not inline.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "CipherReferenceType", "propOrder", new object[] { (byte)91, "transforms" } })]
	public class CipherReferenceType : global::java.lang.Object
	{
		// When this is null, no Transforms element is written, and the fetched octets are used as
		// they are.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Transforms" })]
		protected internal TransformsType transforms;

		// Required for the schema, but it starts null. It is stored as a plain string and written
		// as the URI attribute.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "URI", "required", true })]
		protected internal string uri;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CipherReferenceType()
		{
		}

		public virtual TransformsType getTransforms()
		{
			return transforms;
		}

		public virtual void setTransforms(TransformsType value)
		{
			transforms = value;
		}

		public virtual string getUri()
		{
			return uri;
		}

		public virtual void setUri(string value)
		{
			uri = value;
		}
	}
}
