/*
 * Binds an xenc AgreementMethod element: the required Algorithm attribute, plus everything inside,
 * text and child elements alike, in one ordered mixed list. Because the any-element mapping is
 * lax, elements with a known binding come back as those objects or as JAXBElements, and all others
 * come back as DOM elements.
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
	/// A key agreement; its KA-Nonce, OriginatorKeyInfo and RecipientKeyInfo children (built by ObjectFactory) are
	/// kept in order.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "AgreementMethodType", "propOrder", new object[] { (byte)91, "content" } })]
	public class AgreementMethodType : global::java.lang.Object
	{
		// Mixed content means whitespace and text between children appear as String entries beside
		// the elements. Code that walks the list has to skip or handle those strings.
		[XmlMixed(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlMixed;" })]
		[XmlAnyElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAnyElement;", "lax", true })]
		protected internal global::java.util.List content;

		// Marked required for the schema, yet the field starts null and stays null until it is set
		// or read from XML.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Algorithm", "required", true })]
		protected internal string algorithm;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AgreementMethodType()
		{
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual global::java.util.List getContent()
		{
			if (content == null)
			{
				// The list is made only when first asked for. A type with no content therefore
				// keeps a null field rather than an empty list.
				content = new global::java.util.ArrayList();
			}
			return content;
		}

		public virtual string getAlgorithm()
		{
			return algorithm;
		}

		public virtual void setAlgorithm(string value)
		{
			algorithm = value;
		}
	}
}
