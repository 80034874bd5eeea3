/*
 * Models listRelationsResult: a list of ListRelationsItem entries followed by an opaque session
 * byte array, on top of what ResponseType provides. The list has no setter, so code fills it
 * through getItems, while JAXB sets the field directly when reading.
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
	/// The mandates found, with the session to send back on the next call.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRelationsResult", "propOrder", new object[] { (byte)91, "items", "session" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListRelationsResult : global::be.recipe.services.core.ResponseType
	{
		// This is a raw list, typed only through the Signature attribute, so elements of the wrong
		// type are not stopped at runtime.
		[Signature("Ljava/util/List<Lbe/recipe/services/executor/ListRelationsItem;>;")]
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "items" })]
		protected internal global::java.util.List items;

		// The array is returned and stored as the same object, without copying. Null means there
		// was no session element.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "session" })]
		protected internal byte[] session;

		// The items list stays null until getItems is first called or JAXB fills it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRelationsResult()
		{
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Lbe/recipe/services/executor/ListRelationsItem;>;")]
		public virtual global::java.util.List getItems()
		{
			if (items == null)
			{
				items = new global::java.util.ArrayList();
			}
			return items;
		}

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
