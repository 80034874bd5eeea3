/*
 * Defines a two-constant enumeration, YES and NO, that maps to the XML text "yes" and "no" through
 * the JAXB enum annotations. The static constructor builds both constants, each with a constant
 * name, an ordinal and its XML text, and stores them in allValues. values() hands out a copy of
 * that array. fromValue finds a constant by its XML text, and valueOf finds it by its constant
 * name.
 */
using System;
using System.Reflection;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using ikvm.@internal;

[assembly: AssemblyVersion("1.16.5.0")]
[assembly: AssemblyCompany("be-recipe-service-connector")]
[assembly: AssemblyFileVersion("1.16.5.0")]
[assembly: AssemblyInformationalVersion("1.16.5.0")]
[assembly: AssemblyProduct("be-business-connector-recipe")]
[assembly: AssemblyTitle("be-business-connector-recipe")]
namespace be.recipe.services.core
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lbe/recipe/services/core/Reserved;>;")]
	[XmlEnum]
	[XmlType(name = "Reserved")]
	public sealed class Reserved : java.lang.Enum
	{
		[XmlEnumValue("yes")]
		internal static Reserved yes;

		[XmlEnumValue("no")]
		internal static Reserved no;

		/// <summary>
		/// The XML text for this constant, which is lowercase and so differs from the constant name
		/// passed to the base class.
		/// </summary>
		private string enumValue;

		private static Reserved[] allValues;

		public static Reserved YES
		{
			[HideFromJava]
			get
			{
				return yes;
			}
		}

		public static Reserved NO
		{
			[HideFromJava]
			get
			{
				return no;
			}
		}

		/// <summary>
		/// Compares v with each constant's XML text using a case-sensitive Equals. For example,
		/// "yes" returns YES, while "YES" or null reaches the throw and raises
		/// IllegalArgumentException with v as its message.
		/// </summary>
		public static Reserved fromValue(string v)
		{
			Reserved[] array = values();
			foreach (Reserved reserved in array)
			{
				if (reserved.enumValue.Equals(v))
				{
					return reserved;
				}
			}
			throw new java.lang.IllegalArgumentException(v);
		}

		public static Reserved[] values()
		{
			// Returns a copy, so a caller that writes into the returned array cannot change the
			// allValues array that fromValue scans.
			return (Reserved[])allValues.Clone();
		}

		[Signature("(Ljava/lang/String;)V")]
		private Reserved(string name, int ordinal, string value)
			: base(name, ordinal)
		{
			enumValue = value;
		}

		static Reserved()
		{
			yes = new Reserved("YES", 0, "yes");
			no = new Reserved("NO", 1, "no");
			// Array positions match the ordinals 0 and 1 given above.
			allValues = new Reserved[] { yes, no };
		}

		public static Reserved valueOf(string name)
		{
			// Matches constant names such as "NO", not the XML text "no".
			return (Reserved)java.lang.Enum.valueOf(ClassLiteral<Reserved>.Value, name);
		}

		public string value()
		{
			return enumValue;
		}
	}
}
