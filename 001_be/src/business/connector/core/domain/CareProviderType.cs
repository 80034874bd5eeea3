/*
 * Defines a Java-style enumeration of five kinds of care provider as a sealed class built on
 * java.lang.Enum. The static constructor creates one instance per constant, in the order
 * PHARMACIST 0, DOCTOR 1, DENTIST 2, MIDWIFE 3, HOSPITAL 4. It keeps each one in an internal field
 * and also collects them in a private array. Public properties hand out those single instances,
 * values returns a copy of the array, and valueOf resolves a name through the base Enum lookup.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace be.business.connector.core.domain
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/core/domain/CareProviderType;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class CareProviderType : java.lang.Enum
	{
		/// <summary>
		/// The nested enum lists the same names in the same order, so its default numbers 0 to 4
		/// line up with the ordinals given in the static constructor; reordering one without the
		/// other breaks that match.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			PHARMACIST,
			DOCTOR,
			DENTIST,
			MIDWIFE,
			HOSPITAL
		}

		/// <summary>
		/// Each access returns the same cached object, so instances can be compared by reference.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType PHARMACIST
		{
			[HideFromJava]
			get
			{
				return CareProviderType.pharmacist;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType DOCTOR
		{
			[HideFromJava]
			get
			{
				return CareProviderType.doctor;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType DENTIST
		{
			[HideFromJava]
			get
			{
				return CareProviderType.dentist;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType MIDWIFE
		{
			[HideFromJava]
			get
			{
				return CareProviderType.midwife;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType HOSPITAL
		{
			[HideFromJava]
			get
			{
				return CareProviderType.hospital;
			}
		}

		/// <summary>
		/// The text is the constant's name and num is its ordinal, both passed to the base Enum.
		/// Because the constructor is private, only the static constructor creates instances.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()V")]
		[LineNumberTable(3)]
		private CareProviderType(string text, int num) : base(text, num)
		{
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static CareProviderType[] values()
		{
			// Cloning gives each caller a new shallow copy of the array, so changing the returned
			// array leaves the cached one untouched. The instances themselves are shared.
			return (CareProviderType[])global::be.business.connector.core.domain.CareProviderType.allValues.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static CareProviderType valueOf(string text)
		{
			// The lookup matches the exact constant name, so "DOCTOR" yields the doctor instance.
			// Under java.lang.Enum.valueOf, a name that matches no constant throws instead of
			// returning null.
			return (CareProviderType)(object)java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<CareProviderType>.Value, text);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			147,
			112,
			112,
			112,
			112,
			240,
			58
		})]
		static CareProviderType()
		{
			// Ordinals follow this order, so for example DENTIST gets 2, and ordering by ordinal
			// follows these lines.
			CareProviderType.pharmacist = new CareProviderType("PHARMACIST", 0);
			CareProviderType.doctor = new CareProviderType("DOCTOR", 1);
			CareProviderType.dentist = new CareProviderType("DENTIST", 2);
			CareProviderType.midwife = new CareProviderType("MIDWIFE", 3);
			CareProviderType.hospital = new CareProviderType("HOSPITAL", 4);
			// The array keeps the declaration order, which is the order values() returns.
			CareProviderType.allValues = new global::be.business.connector.core.domain.CareProviderType[]
			{
				CareProviderType.pharmacist,
				CareProviderType.doctor,
				CareProviderType.dentist,
				CareProviderType.midwife,
				CareProviderType.hospital
			};
		}

		/// <summary>
		/// The field is assigned once in the static constructor and read through the matching
		/// public property.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.core.domain.CareProviderType pharmacist;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.core.domain.CareProviderType doctor;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.core.domain.CareProviderType dentist;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.core.domain.CareProviderType midwife;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.core.domain.CareProviderType hospital;

		/// <summary>
		/// The array is never returned directly, only cloned in values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.business.connector.core.domain.CareProviderType[] allValues;
	}
}
