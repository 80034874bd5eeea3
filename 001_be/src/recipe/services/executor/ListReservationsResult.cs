/*
 * Models listReservationsResult: a list of ListReservationsResultItem entries, an optional
 * hasMoreResults flag and an opaque session byte array, in that order after the ResponseType
 * content. The list has no setter and is filled through the live list from getItems. The flag and
 * the session use plain field accessors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.executor
{
	/// <summary>
	/// A page of reservations.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listReservationsResult", "propOrder", new object[] { (byte)91, "items", "hasMoreResults", "session" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListReservationsResult : global::be.recipe.services.core.ResponseType
	{
		// This is a raw list. The Signature attribute carries the element type for JAXB, but the
		// list itself accepts any object.
		[Signature("Ljava/util/List<Lbe/recipe/services/executor/ListReservationsResultItem;>;")]
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "items" })]
		protected internal global::java.util.List items;

		// This is a boxed Boolean, so it is null when the element is absent; check it before
		// unwrapping.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "hasMoreResults" })]
		protected internal global::java.lang.Boolean hasMoreResults;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "session" })]
		protected internal byte[] session;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListReservationsResult()
		{
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Lbe/recipe/services/executor/ListReservationsResultItem;>;")]
		public virtual global::java.util.List getItems()
		{
			if (items == null)
			{
				items = new global::java.util.ArrayList();
			}
			return items;
		}

		// Returns exactly the same field as getHasMoreResults.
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

		// The byte array is returned as stored, not copied.
		public virtual byte[] getSession()
		{
			return session;
		}

		// Setting null removes the session element from the output.
		public virtual void setSession(byte[] value)
		{
			session = value;
		}
	}
}
