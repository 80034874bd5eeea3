using System;
using IKVM.Attributes;

namespace be.business.connector.core.domain
{
	/// <summary>
	/// The kinds of identifier written into administrative information (patient, prescriber,
	/// executor), as a Java-style enum; callers send the constant's name().
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/core/domain/IdentifierTypes;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class IdentifierTypes : java.lang.Enum
	{
		public static readonly IdentifierTypes SSIN = new IdentifierTypes("SSIN", 0);
		public static readonly IdentifierTypes NIHII = new IdentifierTypes("NIHII", 1);
		public static readonly IdentifierTypes NIHII11 = new IdentifierTypes("NIHII11", 2);

		// Same order as the ordinals, so values()[n] has ordinal n.
		private static readonly IdentifierTypes[] allValues = new IdentifierTypes[] { SSIN, NIHII, NIHII11 };

		private IdentifierTypes(string name, int ordinal) : base(name, ordinal)
		{
		}

		public static IdentifierTypes[] values()
		{
			return (IdentifierTypes[])allValues.Clone();
		}

		/// <summary>
		/// Matches the exact constant name; an unknown name throws IllegalArgumentException.
		/// </summary>
		public static IdentifierTypes valueOf(string name)
		{
			foreach (IdentifierTypes value in allValues)
			{
				if (value.name().Equals(name))
				{
					return value;
				}
			}
			throw new java.lang.IllegalArgumentException("No enum constant be.business.connector.core.domain.IdentifierTypes." + name);
		}
	}
}
