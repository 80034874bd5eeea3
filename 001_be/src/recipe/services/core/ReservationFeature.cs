/*
 * Lists two states, ENABLED and DISABLED, as a Java-style enum whose XML text is lower case. The
 * static constructor builds both, each carrying its XML spelling, and records them in ordinal
 * order in allValues. value returns the XML spelling, and fromValue finds a constant by it with a
 * linear search over values(), whereas valueOf matches the upper-case constant name. So
 * fromValue("enabled") gives ENABLED, but fromValue("ENABLED") throws.
 */
namespace be.recipe.services.core
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/services/core/ReservationFeature;>;")]
	[global::System.Serializable()]
	[global::javax.xml.bind.annotation.XmlEnum]
	[global::javax.xml.bind.annotation.XmlType(name = @"reservationFeature")]
	public sealed class ReservationFeature : global::java.lang.Enum
	{
		/// <summary>
		/// The XmlEnumValue text on each constant is the same string the static constructor passes
		/// as its xmlValue, so XML binding and fromValue agree on the spelling.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::javax.xml.bind.annotation.XmlEnumValue(@"enabled")]
		internal static global::be.recipe.services.core.ReservationFeature enabled;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::javax.xml.bind.annotation.XmlEnumValue(@"disabled")]
		internal static global::be.recipe.services.core.ReservationFeature disabled;
		/// <summary>
		/// The per-constant XML spelling, assigned only in the private constructor.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string xmlValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.recipe.services.core.ReservationFeature[] allValues;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		# region EnumValueMap
		
		[global::System.Serializable()]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// The numbers match the ordinals in the static constructor: ENABLED is 0 and DISABLED
			/// is 1.
			/// </summary>
			ENABLED = 0,
			DISABLED = 1,
		}
		
		# endregion
		
		[global::IKVM.Attributes.LineNumberTable(30)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationFeature valueOf(string name)
		{
			// Matches the Java constant name, not the XML text: "DISABLED" resolves, while
			// "disabled" throws IllegalArgumentException from java.lang.Enum.valueOf.
			return (global::be.recipe.services.core.ReservationFeature)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::be.recipe.services.core.ReservationFeature>.Value, name);
		}
		
		public string value()
		{
			return this.xmlValue;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 191, 115, 110, 2, 230, 69 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationFeature fromValue(string v)
		{
			// Checks constants in ordinal order and returns the first whose xmlValue equals v
			// exactly. With v = "disabled", the first check fails on "enabled" and the second
			// returns DISABLED. A null or unknown v matches nothing and reaches the throw.
			foreach (global::be.recipe.services.core.ReservationFeature feature in values())
			{
				if (global::java.lang.String.instancehelper_equals(feature.xmlValue, (object)v))
				{
					return feature;
				}
			}
			throw new global::java.lang.IllegalArgumentException(v);
		}
		
		[global::IKVM.Attributes.LineNumberTable(30)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationFeature[] values()
		{
			// Returns a fresh copy on each call, so the loop in fromValue and every caller each
			// get their own two-element array.
			return (global::be.recipe.services.core.ReservationFeature[])allValues.Clone();
		}
		
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 182, 106, 103 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private ReservationFeature(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.xmlValue = value;
			global::System.GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 176, 149, 245, 58 })]
		static ReservationFeature()
		{
			enabled = new global::be.recipe.services.core.ReservationFeature("ENABLED", 0, "enabled");
			disabled = new global::be.recipe.services.core.ReservationFeature("DISABLED", 1, "disabled");
			// Built last so that both entries are already assigned; building it earlier would
			// store nulls.
			allValues = new global::be.recipe.services.core.ReservationFeature[] { enabled, disabled };
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationFeature ENABLED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return enabled;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationFeature DISABLED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Returns the same shared instance every time, so reference comparison against
				// ENABLED or DISABLED is reliable.
				return disabled;
			}
		}
	}
}
