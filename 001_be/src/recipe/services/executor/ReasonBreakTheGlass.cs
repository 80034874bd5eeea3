/*
 * Defines a Java-style enum with three singleton constants, used as an XML enumeration for
 * break-the-glass reasons. The static constructor creates the constants with ordinals 0, 1 and 2
 * and records them in allValues in that order. values() returns a copy of that array. valueOf and
 * fromValue look up a constant by its exact name, and value() returns the name. As a result, the
 * XML text and the constant name are always identical. The nested __Enum and the public static
 * properties give other code access to the same three values.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	/// <summary>
	/// With XmlEnum and no explicit values, each constant marshals as its own name, for example
	/// OTHER_REASON.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(name="reasonBreakTheGlass"), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public), global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/services/executor/ReasonBreakTheGlass;>;"), global::javax.xml.bind.annotation.XmlEnumAttribute(), global::System.Serializable]
	public sealed class ReasonBreakTheGlass : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::be.recipe.services.executor.ReasonBreakTheGlass unableToCheckTherapeuticRelation;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::be.recipe.services.executor.ReasonBreakTheGlass unableToCreateTherapeuticRelation;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::be.recipe.services.executor.ReasonBreakTheGlass otherReason;
		/// <summary>
		/// Keeps the constants in ordinal order. values() hands out clones of it, so callers cannot
		/// reorder this shared array.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.recipe.services.executor.ReasonBreakTheGlass[] allValues;
		
		[MethodImpl(MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
		public static void classInit()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(30)]
		public static global::be.recipe.services.executor.ReasonBreakTheGlass valueOf(global::System.String name)
		{
			// Delegates to java.lang.Enum.valueOf, which matches the exact name and throws
			// IllegalArgumentException for an unknown name. For example, "OTHER_REASON" yields
			// otherReason, and "other_reason" throws.
			return (global::be.recipe.services.executor.ReasonBreakTheGlass)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ReasonBreakTheGlass>.Value, name);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), Signature("()V")]
		[LineNumberTable(32)]
		private ReasonBreakTheGlass(global::System.String name, int ordinal)
			 : base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(30)]
		public static global::be.recipe.services.executor.ReasonBreakTheGlass[] values()
		{
			// The clone copies only the array. The elements are the same singleton instances, so
			// identity comparison still works.
			return (global::be.recipe.services.executor.ReasonBreakTheGlass[])allValues.Clone();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(39)]
		public global::System.String value()
		{
			// Returns the constant name. For example, UNABLE_TO_CHECK_THERAPEUTIC_RELATION gives
			// "UNABLE_TO_CHECK_THERAPEUTIC_RELATION".
			return base.name();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public static global::be.recipe.services.executor.ReasonBreakTheGlass fromValue(global::System.String v)
		{
			// Parses XML text back into a constant through valueOf. An unknown or differently
			// cased string therefore fails rather than mapping to otherReason.
			return valueOf(v);
		}
		
		/// <summary>
		/// Lists the same three names in the same order as the ordinals 0 to 2, so a new constant
		/// must be added here and in the static constructor at matching positions.
		/// </summary>
		[HideFromJava]
		[Serializable]
		public enum __Enum
		{
			UNABLE_TO_CHECK_THERAPEUTIC_RELATION,
			UNABLE_TO_CREATE_THERAPEUTIC_RELATION,
			OTHER_REASON
		}
		
		[LineNumberTable(new byte[] { 159, 176, 112, 112, 240, 58 })]
		static ReasonBreakTheGlass()
		{
			// The ordinals passed here must match each constant's position in allValues and
			// __Enum, because code that relies on ordinal() or compareTo depends on that order.
			unableToCheckTherapeuticRelation = new global::be.recipe.services.executor.ReasonBreakTheGlass("UNABLE_TO_CHECK_THERAPEUTIC_RELATION", 0);
			unableToCreateTherapeuticRelation = new global::be.recipe.services.executor.ReasonBreakTheGlass("UNABLE_TO_CREATE_THERAPEUTIC_RELATION", 1);
			otherReason = new global::be.recipe.services.executor.ReasonBreakTheGlass("OTHER_REASON", 2);
			// The array is filled only after all three instances exist, so it never holds a null
			// entry.
			allValues = new global::be.recipe.services.executor.ReasonBreakTheGlass[]{
										unableToCheckTherapeuticRelation,
										unableToCreateTherapeuticRelation,
										otherReason
									};
		}
		
		/// <summary>
		/// These properties return the same instances as the static fields, so constants obtained
		/// through either route compare as identical.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static global::be.recipe.services.executor.ReasonBreakTheGlass UNABLE_TO_CHECK_THERAPEUTIC_RELATION
		{
			[HideFromJava]
			get
			{
				return unableToCheckTherapeuticRelation;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static global::be.recipe.services.executor.ReasonBreakTheGlass UNABLE_TO_CREATE_THERAPEUTIC_RELATION
		{
			[HideFromJava]
			get
			{
				return unableToCreateTherapeuticRelation;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static global::be.recipe.services.executor.ReasonBreakTheGlass OTHER_REASON
		{
			[HideFromJava]
			get
			{
				return otherReason;
			}
		}
	}
}
