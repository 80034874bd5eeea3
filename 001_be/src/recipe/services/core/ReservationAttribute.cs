/*
 * Defines the reservation attribute used in ReservationSortedBy.SortedBy, currently one constant,
 * MODIFICATION_DATE, as a Java-style enum whose XML text differs from its constant name. The
 * constant stores its XML spelling in xmlValue. value returns that spelling and fromValue searches
 * values() for it, while valueOf still matches the Java constant name. So
 * fromValue("modification-date") and valueOf("MODIFICATION_DATE") both give MODIFICATION_DATE, but
 * each one rejects the other's spelling.
 */
namespace be.recipe.services.core
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/services/core/ReservationAttribute;>;")]
	[global::System.Serializable()]
	[global::javax.xml.bind.annotation.XmlEnum]
	[global::javax.xml.bind.annotation.XmlType(name = @"ReservationAttribute")]
	public sealed class ReservationAttribute : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::javax.xml.bind.annotation.XmlEnumValue(@"modification-date")]
		internal static global::be.recipe.services.core.ReservationAttribute modificationDate;
		/// <summary>
		/// Set once in the private constructor from its third argument. It matches the XmlEnumValue
		/// text on the constant above, and fromValue depends on it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string xmlValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.recipe.services.core.ReservationAttribute[] allValues;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(29)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationAttribute[] values()
		{
			// Returns a one-element copy of allValues, so callers cannot alter the array that
			// fromValue searches.
			return (global::be.recipe.services.core.ReservationAttribute[])allValues.Clone();
		}
		
		# region EnumValueMap
		
		[global::System.Serializable()]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// The number equals the ordinal given in the static constructor; keep the two in step
			/// if constants change.
			/// </summary>
			MODIFICATION_DATE = 0,
		}
		
		# endregion
		
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 106, 103 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private ReservationAttribute(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.xmlValue = value;
			global::System.GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.LineNumberTable(29)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationAttribute valueOf(string name)
		{
			return (global::be.recipe.services.core.ReservationAttribute)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::be.recipe.services.core.ReservationAttribute>.Value, name);
		}
		
		public string value()
		{
			return this.xmlValue;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 188, 115, 110, 2, 230, 69 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationAttribute fromValue(string v)
		{
			// Compares using Java string equality, which is exact and case-sensitive. A null v
			// equals no xmlValue, so it falls through to the exception like any unknown text. Each
			// call copies the array through values().
			foreach (global::be.recipe.services.core.ReservationAttribute attribute in values())
			{
				if (global::java.lang.String.instancehelper_equals(attribute.xmlValue, (object)v))
				{
					return attribute;
				}
			}
			// Unknown text ends here, with v itself used as the exception message.
			throw new global::java.lang.IllegalArgumentException(v);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 175, 245, 60 })]
		static ReservationAttribute()
		{
			// allValues must be assigned after the constant it lists. "modification-date" here is
			// what value returns and what fromValue matches.
			modificationDate = new global::be.recipe.services.core.ReservationAttribute("MODIFICATION_DATE", 0, "modification-date");
			allValues = new global::be.recipe.services.core.ReservationAttribute[] { modificationDate };
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationAttribute MODIFICATION_DATE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return modificationDate;
			}
		}
	}
}
