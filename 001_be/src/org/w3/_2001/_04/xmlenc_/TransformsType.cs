/*
 * Maps an XML Encryption Transforms element through JAXB field access, with every child collected
 * into one list in document order.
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
	/// The ds:Transform steps applied to a cipher reference.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "TransformsType", "propOrder", new object[] { (byte)91, "transform" } })]
	public class TransformsType : global::java.lang.Object
	{
		// Lax: children whose names map to a known class become objects of that class, others stay
		// DOM elements, so a caller must check the type of each entry.
		[XmlAnyElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAnyElement;", "lax", true })]
		protected internal global::java.util.List transform;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TransformsType()
		{
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual global::java.util.List getTransform()
		{
			// The field may still be null after reading an element with no children, so callers
			// should go through this getter, not the field.
			if (transform == null)
			{
				transform = new global::java.util.ArrayList();
			}
			return transform;
		}
	}
}
