/*
 * Serializable paging key made of a year and a month, bound to XML in the paging namespace through
 * field access. The Min/Max annotations limit year to 2000–2100 and month to 1–12 for a validation
 * step, but the constructors and setters store any int unchecked. The .NET serialization
 * constructor and GetObjectData hand off to the Java serialization bridge.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using IKVM.Attributes;
using ikvm.@internal;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.domain
{
	[System.Serializable]
	[XmlRootElement(@namespace = "http://services.recipe.be/paging")]
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "Page")]
	[Implements(new string[] { "java.io.Serializable" })]
	public class Page : java.lang.Object, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		[DynamicAnnotation(new object[]
		{
			(byte)64, "Ljavax/validation/constraints/Min;", "value", 2000L
		})]
		[DynamicAnnotation(new object[]
		{
			(byte)64, "Ljavax/validation/constraints/Max;", "value", 2100L
		})]
		private int year;

		// Months count from 1, so Page(2050, 1) means January 2050.
		[DynamicAnnotation(new object[]
		{
			(byte)64, "Ljavax/validation/constraints/Min;", "value", 1L
		})]
		[DynamicAnnotation(new object[]
		{
			(byte)64, "Ljavax/validation/constraints/Max;", "value", 12L
		})]
		private int month;

		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected Page(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		[LineNumberTable(new byte[]
		{
			159, 176, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Page()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 182, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Page(int year, int month)
		{
			this.year = year;
			this.month = month;
		}

		public virtual int getYear()
		{
			return year;
		}

		public virtual void setYear(int year)
		{
			this.year = year;
		}

		public virtual int getMonth()
		{
			return month;
		}

		public virtual void setMonth(int month)
		{
			this.month = month;
		}
	}
}
