/*
 * Extends ResponseType with an items list declared as a list of strings and mapped as XML elements
 * by field. In C# the list is a raw java.util.List, so the String element type named in the
 * Signature attributes is not checked at compile time here. The constructor, getter and setter all
 * share the caller's list reference. items stays null unless provided, unlike
 * ListPatientPrescriptionsResult.getPrescriptions, which creates its list lazily.
 */
using System;
using be.business.connector.recipe.patient.domain;
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="ListOpenPrescriptionsResult")]
	public class ListOpenPrescriptionsResult : ResponseType
	{
		/// <summary>
		/// The Signature attribute records the element type as String for Java-side reflection; the
		/// C# field type itself is untyped.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[global::javax.xml.bind.annotation.XmlElement]
		private List items;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			167,
			104
		})]
		public ListOpenPrescriptionsResult()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			176,
			104,
			103
		})]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public ListOpenPrescriptionsResult(List items)
		{
			ListOpenPrescriptionsResult listOpenPrescriptionsResult = this;
			this.items = items;
		}

		/// <summary>
		/// Returns the stored list itself, so changes made through it alter this result; null if
		/// never set.
		/// </summary>
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getItems()
		{
			return this.items;
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setItems(List items)
		{
			this.items = items;
		}
	}
}
