/*
 * Models listReservationsParam, which extends ExecutorRequest with a required symmKey byte array,
 * a startDate, a Page and a ReservationSortedBy option, written in that order. The date is
 * converted to and from text by CalendarAdapter, while the other fields are bound as plain
 * elements. The accessors only read or write the fields.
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
	/// Asks for the reservations made at the executor since the start date, one page at a time.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listReservationsParam", "propOrder", new object[] { (byte)91, "symmKey", "startDate", "page", "sortOptions" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListReservationsParam : ExecutorRequest
	{
		// This is required but not checked, and the array is stored by reference, not copied.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		// On the XML side this is a string that CalendarAdapter produces and parses, declared as
		// xs:dateTime. The exact text format is up to the adapter.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "startDate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar startDate;

		// This element is optional, and null omits it. Its contents are defined by the Page type.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "page" })]
		protected internal global::be.recipe.services.core.Page page;

		// This sort choice is optional, and its possible values come from ReservationSortedBy.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "sortOptions" })]
		protected internal global::be.recipe.services.core.ReservationSortedBy sortOptions;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListReservationsParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		// Returns the live Calendar, so changing it through this reference changes the request.
		public virtual global::java.util.Calendar getStartDate()
		{
			return startDate;
		}

		// Keeps the caller's Calendar object, so later edits to it are also sent.
		public virtual void setStartDate(global::java.util.Calendar value)
		{
			startDate = value;
		}

		public virtual global::be.recipe.services.core.Page getPage()
		{
			return page;
		}

		public virtual void setPage(global::be.recipe.services.core.Page value)
		{
			page = value;
		}

		public virtual global::be.recipe.services.core.ReservationSortedBy getSortOptions()
		{
			return sortOptions;
		}

		public virtual void setSortOptions(global::be.recipe.services.core.ReservationSortedBy value)
		{
			sortOptions = value;
		}
	}
}
