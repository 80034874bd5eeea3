/*
 * Holds one unsealed page of open RIDs: a list of strings, a nullable flag saying whether more
 * results exist, and opaque session bytes, appended after ResponseType's elements. The list has no
 * setter. JAXB fills the field directly, and callers fill it through the live list that
 * getPrescriptions returns. Apart from that list, every field can be null after unmarshalling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.patient
{
	/// <summary>
	/// A page of open RIDs.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenRidsResult", "propOrder", new object[] { (byte)91, "prescriptions", "hasMoreResults", "session" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class ListOpenRidsResult : global::be.recipe.services.core.ResponseType
	{
		// The Signature attribute marks this raw List as a list of strings. Each prescriptions
		// element in the XML becomes one entry.
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriptions" })]
		protected internal global::java.util.List prescriptions;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "hasMoreResults" })]
		protected internal global::java.lang.Boolean hasMoreResults;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "session" })]
		protected internal byte[] session;

		// All fields start null, including the list, which getPrescriptions creates later.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListOpenRidsResult()
		{
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getPrescriptions()
		{
			// This check means the getter never returns null. For example, a result with no
			// prescriptions elements yields an empty list here instead of null.
			if (prescriptions == null)
			{
				prescriptions = new global::java.util.ArrayList();
			}
			return prescriptions;
		}

		// Returns the same field as getHasMoreResults. The element is optional, so the value can
		// be null, and unboxing it to a bool without a null check would fail.
		public virtual global::java.lang.Boolean isHasMoreResults()
		{
			return hasMoreResults;
		}

		public virtual global::java.lang.Boolean getHasMoreResults()
		{
			return hasMoreResults;
		}

		public virtual void setHasMoreResults(global::java.lang.Boolean value)
		{
			hasMoreResults = value;
		}

		// Opaque bytes with the same type as the session field of ListOpenRidsParam. Null when the
		// element was absent.
		public virtual byte[] getSession()
		{
			return session;
		}

		public virtual void setSession(byte[] value)
		{
			session = value;
		}
	}
}
