/*
 * Java-style enum of the three authorization decision outcomes, bound to the DecisionType XML
 * type. The static constructor builds Permit, Deny and Indeterminate with ordinals 0 to 2, then
 * the allValues table. The valueOf and values methods and the three properties all read those
 * fields. The nested __Enum, hidden from Java, repeats the same ordinals.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	/// <summary>
	/// Outcome of an authorization decision statement.
	/// </summary>
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Loasis/names/tc/saml/_2_0/assertion/DecisionType;>;")]
	[Serializable]
	[XmlEnum(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlEnum;" })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "DecisionType" })]
	public sealed class DecisionType : global::java.lang.Enum
	{
		// This field is set once by the static constructor and is exposed through the Permit
		// property.
		internal static DecisionType permit;

		internal static DecisionType deny;

		internal static DecisionType indeterminate;

		private static DecisionType[] allValues;

		[HideFromJava]
		[Serializable]
		public enum __Enum
		{
			Permit = 0,
			Deny = 1,
			Indeterminate = 2,
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private DecisionType(string name, int ordinal) : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		// Delegates to java.lang.Enum.valueOf, which needs the exact constant name. For example,
		// "Deny" matches, while "deny" throws IllegalArgumentException.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DecisionType valueOf(string name)
		{
			return (DecisionType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<DecisionType>.Value, name);
		}

		// A copy, so callers cannot change the shared table.
		public static DecisionType[] values()
		{
			return (DecisionType[])allValues.Clone();
		}

		// The XML text of a constant is its name.
		public string value()
		{
			return name();
		}

		// Because value() returns the name, the XML text "Permit" maps back to the permit
		// constant.
		public static DecisionType fromValue(string v)
		{
			return valueOf(v);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DecisionType Permit
		{
			[HideFromJava]
			get
			{
				return permit;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DecisionType Deny
		{
			[HideFromJava]
			get
			{
				return deny;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DecisionType Indeterminate
		{
			[HideFromJava]
			get
			{
				return indeterminate;
			}
		}

		// allValues is built only after the three constants exist, so values() never returns null
		// entries.
		static DecisionType()
		{
			permit = new DecisionType("Permit", 0);
			deny = new DecisionType("Deny", 1);
			indeterminate = new DecisionType("Indeterminate", 2);
			allValues = new DecisionType[] { permit, deny, indeterminate };
		}
	}
}
