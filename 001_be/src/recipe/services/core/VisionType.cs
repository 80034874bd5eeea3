/*
 * A two-constant Java-style enum that XML binding maps by constant name. The static constructor
 * creates EXECUTORS with ordinal 0 and OTHER_PRESCRIBERS with ordinal 1, and every accessor
 * returns those same shared instances.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// Which vision a put-vision request changes: the executors' vision or the other prescribers' vision.
	/// </summary>
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/recipe/services/core/VisionType;>;")]
	[Serializable]
	[XmlEnum(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlEnum;" })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "visionType" })]
	public sealed class VisionType : global::java.lang.Enum
	{
		// dzd backs the EXECUTORS property. Both fields are assigned only in the static
		// constructor.
		internal static VisionType dzd;

		internal static VisionType otherPrescribers;

		private static VisionType[] allValues;

		// These numbers must stay equal to the ordinals passed in the static constructor.
		[HideFromJava]
		[Serializable]
		public enum __Enum
		{
			EXECUTORS = 0,
			OTHER_PRESCRIBERS = 1,
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private VisionType(string name, int ordinal) : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VisionType valueOf(string name)
		{
			// Matches the exact name, so "OTHER_PRESCRIBERS" resolves and "other_prescribers" does
			// not. Java's Enum.valueOf throws IllegalArgumentException for an unknown name.
			return (VisionType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<VisionType>.Value, name);
		}

		// A copy, so callers cannot change the shared table.
		public static VisionType[] values()
		{
			return (VisionType[])allValues.Clone();
		}

		// The XML text of a constant is its name.
		public string value()
		{
			return name();
		}

		// The XML text is the constant name, so this is just valueOf, with the same exceptions.
		public static VisionType fromValue(string v)
		{
			return valueOf(v);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static VisionType EXECUTORS
		{
			[HideFromJava]
			get
			{
				return dzd;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static VisionType OTHER_PRESCRIBERS
		{
			[HideFromJava]
			get
			{
				return otherPrescribers;
			}
		}

		static VisionType()
		{
			dzd = new VisionType("EXECUTORS", 0);
			otherPrescribers = new VisionType("OTHER_PRESCRIBERS", 1);
			// The table is in ordinal order, so values()[1] is OTHER_PRESCRIBERS.
			allValues = new VisionType[] { dzd, otherPrescribers };
		}
	}
}
