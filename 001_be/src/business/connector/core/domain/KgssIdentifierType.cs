using System;
using IKVM.Attributes;

namespace be.business.connector.core.domain
{
	/// <summary>
	/// The kinds of identifier under which a party's encryption token (ETK) is looked up in the
	/// ETK depot, as a Java-style enum. Each constant carries the identifier type sent to the
	/// depot: the named types their usual depot names, the others their own constant name.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/core/domain/KgssIdentifierType;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class KgssIdentifierType : java.lang.Enum
	{
		public static readonly KgssIdentifierType NIHII = new KgssIdentifierType("NIHII", 0, "NIHII");
		public static readonly KgssIdentifierType NIHII_PHARMACY = new KgssIdentifierType("NIHII_PHARMACY", 1, "NIHII-PHARMACY");
		public static readonly KgssIdentifierType NIHII_HOSPITAL = new KgssIdentifierType("NIHII_HOSPITAL", 2, "NIHII-HOSPITAL");
		public static readonly KgssIdentifierType SSIN = new KgssIdentifierType("SSIN", 3, "SSIN");
		public static readonly KgssIdentifierType CBE = new KgssIdentifierType("CBE", 4, "CBE");
		public static readonly KgssIdentifierType ame = new KgssIdentifierType("ame", 5, "ame");
		public static readonly KgssIdentifierType amf = new KgssIdentifierType("amf", 6, "amf");
		public static readonly KgssIdentifierType amg = new KgssIdentifierType("amg", 7, "amg");

		// Same order as the ordinals, so values()[n] has ordinal n.
		private static readonly KgssIdentifierType[] allValues = new KgssIdentifierType[] { NIHII, NIHII_PHARMACY, NIHII_HOSPITAL, SSIN, CBE, ame, amf, amg };

		private readonly string type;

		private KgssIdentifierType(string name, int ordinal, string type) : base(name, ordinal)
		{
			this.type = type;
		}

		/// <summary>
		/// The identifier type as the ETK depot knows it, e.g. "NIHII-PHARMACY".
		/// </summary>
		public string getType()
		{
			return type;
		}

		public static KgssIdentifierType[] values()
		{
			// A copy, so callers cannot change the shared array.
			return (KgssIdentifierType[])allValues.Clone();
		}

		/// <summary>
		/// Matches the exact constant name; an unknown name throws IllegalArgumentException.
		/// </summary>
		public static KgssIdentifierType valueOf(string name)
		{
			foreach (KgssIdentifierType value in allValues)
			{
				if (value.name().Equals(name))
				{
					return value;
				}
			}
			throw new java.lang.IllegalArgumentException("No enum constant be.business.connector.core.domain.KgssIdentifierType." + name);
		}
	}
}
