/*
 * Defines a two-constant enumeration, ASCENDING and DESCENDING, that maps to the XML text
 * "ascending" and "descending" through JAXB. The static constructor builds both constants with
 * ordinals 0 and 1 and fills allValues. fromValue looks a constant up by its XML text, and valueOf
 * looks it up by its constant name.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using ikvm.@internal;

namespace be.recipe.services.core
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lbe/recipe/services/core/SortOrder;>;")]
	[XmlEnum]
	[XmlType(name = "sortOrder")]
	public sealed class SortOrder : java.lang.Enum
	{
		[XmlEnumValue("ascending")]
		internal static SortOrder ascending;

		[XmlEnumValue("descending")]
		internal static SortOrder descending;

		private string enumValue;

		private static SortOrder[] allValues;

		public static SortOrder ASCENDING
		{
			[HideFromJava]
			get
			{
				return ascending;
			}
		}

		public static SortOrder DESCENDING
		{
			[HideFromJava]
			get
			{
				return descending;
			}
		}

		public static SortOrder[] values()
		{
			// The copy protects allValues, which fromValue relies on.
			return (SortOrder[])allValues.Clone();
		}

		[Signature("(Ljava/lang/String;)V")]
		private SortOrder(string name, int ordinal, string value)
			: base(name, ordinal)
		{
			enumValue = value;
		}

		static SortOrder()
		{
			ascending = new SortOrder("ASCENDING", 0, "ascending");
			descending = new SortOrder("DESCENDING", 1, "descending");
			allValues = new SortOrder[] { ascending, descending };
		}

		public static SortOrder valueOf(string name)
		{
			// Expects "ASCENDING" or "DESCENDING", not the lowercase XML text.
			return (SortOrder)java.lang.Enum.valueOf(ClassLiteral<SortOrder>.Value, name);
		}

		public string value()
		{
			return enumValue;
		}

		/// <summary>
		/// A case-sensitive match on the XML text: "descending" returns DESCENDING, while
		/// "Descending" throws IllegalArgumentException with v as its message.
		/// </summary>
		public static SortOrder fromValue(string v)
		{
			SortOrder[] array = values();
			foreach (SortOrder sortOrder in array)
			{
				if (sortOrder.enumValue.Equals(v))
				{
					return sortOrder;
				}
			}
			throw new java.lang.IllegalArgumentException(v);
		}
	}
}
