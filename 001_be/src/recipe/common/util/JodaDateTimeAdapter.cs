/*
 * Lets JAXB map Joda DateTime values to and from text through one shared formatter with a fixed
 * pattern. JAXB calls the object-typed overrides, which cast and forward to the typed methods.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using org.joda.time;
using org.joda.time.format;
using ikvm.@internal;

namespace be.recipe.common.util
{
	[SourceFile("JodaDateTimeAdapter.scala")]
	[XmlTransient]
	[Signature("Ljavax/xml/bind/annotation/adapters/XmlAdapter<Ljava/lang/String;Lorg/joda/time/DateTime;>;")]
	public class JodaDateTimeAdapter : XmlAdapter
	{
		/// <summary>
		/// Shared by all instances; Joda formatters are immutable, so concurrent use needs no
		/// locking.
		/// </summary>
		private static DateTimeFormatter formatter;

		[LineNumberTable(21)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string marshal(DateTime dateTime)
		{
			return formatter.print((ReadableInstant)dateTime);
		}

		[LineNumberTable(16)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual DateTime unmarshal(string dateStr)
		{
			// The offset in the text fixes the instant, but the formatter does not keep parsed
			// offsets, so the result is in the default zone. Text that does not fit the pattern
			// throws an IllegalArgumentException.
			return formatter.parseDateTime(dateStr);
		}

		[LineNumberTable(11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JodaDateTimeAdapter()
		{
		}

		[LineNumberTable(10)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object marshal(object obj)
		{
			return marshal((DateTime)obj);
		}

		[LineNumberTable(10)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object unmarshal(object obj)
		{
			return unmarshal((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void dwj()
		{
		}

		[LineNumberTable(12)]
		static JodaDateTimeAdapter()
		{
			// Requires a dot and a fractional part after the seconds and an offset written with a
			// colon, so text without milliseconds does not parse.
			formatter = DateTimeFormat.forPattern("yyyy-MM-dd'T'HH:mm:ss.SSSZZ");
		}
	}
}
