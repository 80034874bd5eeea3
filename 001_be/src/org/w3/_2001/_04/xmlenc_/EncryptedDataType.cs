/*
 * Concrete xenc EncryptedData. It adds nothing to EncryptedType and inherits all of its fields and
 * accessors. It exists so an instance can be created and bound under its own type name.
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
	/// Encrypted content.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "EncryptedDataType", "propOrder", new object[] { (byte)91 } })]
	public class EncryptedDataType : EncryptedType
	{
		// Public, unlike the protected EncryptedType constructor, so this is a form code can
		// create.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EncryptedDataType()
		{
		}
	}
}
