/*
 * Holds the decoded open-rid listing, extending ResponseType with a list of prescription strings,
 * a nullable more-results flag and session bytes, marshalled in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using java.util;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listOpenRidsResult", PropOrder = new string[] { "prescriptions", "hasMoreResults", "session" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListOpenRidsResult : ResponseType
	{
		// The signature gives the element type as String; the raw java.util.List does not enforce
		// it.
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal List prescriptions;

		// A boxed Boolean, so it can be null, meaning the element was absent, as well as true or
		// false.
		protected internal java.lang.Boolean hasMoreResults;

		protected internal byte[] session;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		public ListOpenRidsResult()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(new byte[] { 29, 104, 139 })]
		public virtual List getPrescriptions()
		{
			// Creates an empty ArrayList on first access, so callers always get a non-null live
			// list to read or add to.
			if ((object)prescriptions == null)
			{
				prescriptions = new java.util.ArrayList();
			}
			return prescriptions;
		}

		public virtual java.lang.Boolean isHasMoreResults()
		{
			return hasMoreResults;
		}

		public virtual void setHasMoreResults(java.lang.Boolean value)
		{
			hasMoreResults = value;
		}

		public virtual byte[] getSession()
		{
			return session;
		}

		public virtual void setSession(byte[] value)
		{
			session = value;
		}

		// Returns the same field as isHasMoreResults, including null.
		public virtual java.lang.Boolean getHasMoreResults()
		{
			return hasMoreResults;
		}
	}
}
