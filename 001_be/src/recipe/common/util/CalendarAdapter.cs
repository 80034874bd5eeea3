/*
 * Lets JAXB map Calendar values to and from xs:dateTime text by delegating to DatatypeConverter.
 * JAXB calls the object-typed overrides, which cast and forward to the typed methods, so a value
 * of any other type fails with a ClassCastException.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using ikvm.@internal;

namespace be.recipe.common.util
{
	[SourceFile("CalendarAdapter.scala")]
	[XmlTransient]
	[Signature("Ljavax/xml/bind/annotation/adapters/XmlAdapter<Ljava/lang/String;Ljava/util/Calendar;>;")]
	public class CalendarAdapter : XmlAdapter
	{
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(8)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object marshal(object obj)
		{
			return marshal((Calendar)obj);
		}

		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Calendar unmarshal(string dateStr)
		{
			// Accepts the lexical xs:dateTime form, with or without a time zone; text that does
			// not match makes DatatypeConverter throw an IllegalArgumentException.
			return DatatypeConverter.parseDateTime(dateStr);
		}

		[LineNumberTable(9)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarAdapter()
		{
		}

		[LineNumberTable(18)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string marshal(Calendar dateTime)
		{
			// Produces the xs:dateTime form that unmarshal reads back.
			return DatatypeConverter.printDateTime(dateTime);
		}

		[LineNumberTable(8)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object unmarshal(object obj)
		{
			// Bridge method: JAXB passes the element text as an object, and this casts it to a
			// string before parsing.
			return unmarshal((string)obj);
		}
	}
}
