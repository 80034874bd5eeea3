/*
 * Decoded page of in-process RIDs. It extends ResponseType and adds a list of RID strings and a
 * boxed hasMoreResults flag. Unlike ListRidsHistoryResult, it carries no session bytes. The rids
 * list has no setter and is filled through getRids.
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
	/// A page of RIDs in process.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRidsInProcessResult", "propOrder", new object[] { (byte)91, "rids", "hasMoreResults" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListRidsInProcessResult : global::be.recipe.services.core.ResponseType
	{
		// A raw java.util.List whose Signature attribute records String as the element type; each
		// entry becomes one rids element.
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rids" })]
		protected internal global::java.util.List rids;

		// Boxed, so null means the element was absent; both getters read this field.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "hasMoreResults" })]
		protected internal global::java.lang.Boolean hasMoreResults;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRidsInProcessResult()
		{
		}

		// Created on first use and handed out live, so callers add to it directly.
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getRids()
		{
			// Lazy creation: a null field is replaced with an empty ArrayList, so callers get a
			// list they can add to and never null.
			if (rids == null)
			{
				rids = new global::java.util.ArrayList();
			}
			return rids;
		}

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
	}
}
