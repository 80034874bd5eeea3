/*
 * Holds the list of history items returned by a prescription history listing, extending
 * ResponseType and bound by JAXB with field access in the patient namespace. The list can be
 * supplied whole through the constructor or setItem, or built one entry at a time with add, which
 * creates the list on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using be.recipe.services.core;
using java.util;
using javax.xml.bind;
using javax.xml.bind.annotation;

using Console = System.Console;

namespace be.business.connector.recipe.patient.domain
{
	[global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(value = global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryResult")]
	public class ListPrescriptionHistoryResult : global::be.recipe.services.core.ResponseType
	{
		/// <summary>
		/// Each list entry becomes one repeated XML element; the Signature records that entries are
		/// ListPrescriptionHistoryItem, because the field type itself is raw.
		/// </summary>
		[Signature("Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;")]
		[XmlElement]
		private java.util.List items;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 172, 104 })]
		public ListPrescriptionHistoryResult()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;)V")]
		[LineNumberTable(new byte[] { 159, 182, 104, 103 })]
		public ListPrescriptionHistoryResult(global::java.util.List items)
		{
			this.items = items;
		}

		[Signature("()Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;")]
		public virtual global::java.util.List getItems()
		{
			return items;
		}

		[Signature("(Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;)V")]
		public virtual void setItem(global::java.util.List items)
		{
			this.items = items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			20, 104, 139, 109
		})]
		public virtual void add(global::be.business.connector.recipe.patient.domain.ListPrescriptionHistoryItem item)
		{
			// getItems returns null until a list is set or the first add is made. For example, a
			// fresh instance followed by two add calls holds an ArrayList of size 2. A list passed
			// in earlier is appended to in place, not copied.
			if (items == null)
			{
				items = new global::java.util.ArrayList();
			}
			items.add((object)item);
		}
	}
}
