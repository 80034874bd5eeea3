/*
 * Models the visibility of a prescription to other prescribers as a Java-style enum, and XML
 * binding reads and writes it by constant name. The static constructor builds the three constants
 * once, with ordinals 0 to 2, and keeps them in a shared table. The properties, values, valueOf
 * and fromValue all hand back those same instances, so constants can be compared by reference.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// Who besides the author may see a prescription: every prescriber, nobody, or the patient's GMD holder only.
	/// </summary>
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/recipe/services/core/VisionOtherPrescribers;>;")]
	[Serializable]
	[XmlEnum(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlEnum;" })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "visionOtherPrescribers" })]
	public sealed class VisionOtherPrescribers : global::java.lang.Enum
	{
		// The backing fields for the public properties. Only the static constructor assigns them,
		// and nothing in this class assigns them again.
		internal static VisionOtherPrescribers open;

		internal static VisionOtherPrescribers locked;

		internal static VisionOtherPrescribers gmdPrescriber;

		private static VisionOtherPrescribers[] allValues;

		// The numbers here match the ordinals passed in the static constructor, so a new constant
		// must be added in both places with the same number.
		[HideFromJava]
		[Serializable]
		public enum __Enum
		{
			OPEN = 0,
			LOCKED = 1,
			GMD_PRESCRIBER = 2,
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private VisionOtherPrescribers(string name, int ordinal) : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VisionOtherPrescribers valueOf(string name)
		{
			// Matches the exact constant name: "LOCKED" gives LOCKED, but "locked" gives no match.
			// Java's Enum.valueOf throws IllegalArgumentException for an unknown name and
			// NullPointerException for null.
			return (VisionOtherPrescribers)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<VisionOtherPrescribers>.Value, name);
		}

		// A copy, so callers cannot change the shared table.
		public static VisionOtherPrescribers[] values()
		{
			return (VisionOtherPrescribers[])allValues.Clone();
		}

		// The XML text of a constant is its name.
		public string value()
		{
			return name();
		}

		// This reverses value(): the XML text is the constant name, so an unknown text throws just
		// as valueOf does.
		public static VisionOtherPrescribers fromValue(string v)
		{
			return valueOf(v);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static VisionOtherPrescribers OPEN
		{
			[HideFromJava]
			get
			{
				return open;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static VisionOtherPrescribers LOCKED
		{
			[HideFromJava]
			get
			{
				return locked;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static VisionOtherPrescribers GMD_PRESCRIBER
		{
			[HideFromJava]
			get
			{
				return gmdPrescriber;
			}
		}

		static VisionOtherPrescribers()
		{
			open = new VisionOtherPrescribers("OPEN", 0);
			locked = new VisionOtherPrescribers("LOCKED", 1);
			gmdPrescriber = new VisionOtherPrescribers("GMD_PRESCRIBER", 2);
			// The table is in ordinal order, so values()[i].ordinal() equals i; for example,
			// values()[2] is GMD_PRESCRIBER.
			allValues = new VisionOtherPrescribers[] { open, locked, gmdPrescriber };
		}
	}
}
