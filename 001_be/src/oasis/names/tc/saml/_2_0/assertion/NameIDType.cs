/*
 * Binds a SAML name identifier: the identifier string is the element's text content, and
 * NameQualifier and Format are attributes. Each field has a plain getter and setter that check
 * nothing. A null attribute is left out when the element is written.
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
	/// A name identifier (issuer or subject name) with the qualifier and format it is given in.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "NameIDType", "propOrder", new object[] { (byte)91, "value" } })]
	public class NameIDType : global::java.lang.Object
	{
		// XmlValue makes this field the element's text, so the property order lists only value,
		// and the two attributes stay outside it.
		[XmlValue(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlValue;" })]
		protected internal string value;

		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "NameQualifier" })]
		protected internal string nameQualifier;

		// The format is kept as a raw string; nothing here checks it or gives it a default.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Format" })]
		protected internal string format;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NameIDType()
		{
		}

		public virtual string getValue()
		{
			return value;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		public virtual string getNameQualifier()
		{
			return nameQualifier;
		}

		public virtual void setNameQualifier(string value)
		{
			nameQualifier = value;
		}

		public virtual string getFormat()
		{
			return format;
		}

		public virtual void setFormat(string value)
		{
			format = value;
		}
	}
}
