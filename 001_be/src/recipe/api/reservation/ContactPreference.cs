/*
 * Defines three contact preferences as a Java-style enum whose constants carry ordinals 0, 1 and
 * 2. The static constructor creates the constants and caches them in an array for values(). It
 * then fills a hash map from each ordinal to its constant, so get can turn a stored integer code
 * back into a constant, while valueOf resolves by constant name instead. The nested __Enum repeats
 * the same names in the same order as a plain .NET enum.
 */
namespace be.recipe.api.reservation
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lbe/recipe/api/reservation/ContactPreference;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class ContactPreference : global::java.lang.Enum
	{
		/// <summary>
		/// Each of the three constant fields is assigned once, in the static constructor; the
		/// public properties further down expose them.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.api.reservation.ContactPreference NO_PREFERENCE_Renamed;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.api.reservation.ContactPreference EMAIL_ADDRESS_Renamed;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.api.reservation.ContactPreference TELEPHONE_NUMBER_Renamed;
		
		/// <summary>
		/// Maps boxed ordinals to constants; it is filled once in the static constructor and
		/// afterwards read only by get.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/Integer;Lbe/recipe/api/reservation/ContactPreference;>;")]
		private static global::java.util.Map lookup;
		
		/// <summary>
		/// Backing array for values(); its order, NO_PREFERENCE, EMAIL_ADDRESS, TELEPHONE_NUMBER,
		/// matches the ordinals.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.recipe.api.reservation.ContactPreference[] allValues;
		
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void __clinit()
		{
		}
		
		/// <summary>
		/// Resolves by exact constant name such as "EMAIL_ADDRESS", not by ordinal;
		/// java.lang.Enum.valueOf throws IllegalArgumentException for a name that matches no
		/// constant.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(7)]
		public static global::be.recipe.api.reservation.ContactPreference valueOf(string name)
		{
			return ((global::be.recipe.api.reservation.ContactPreference)((object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.reservation.ContactPreference>.Value, name)));
		}
		
		/// <summary>
		/// Private, so the three instances built in the static constructor are the only ones; name
		/// and ordinal are kept by java.lang.Enum and read back through name() and ordinal().
		/// </summary>
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(7)]
		private ContactPreference(string a, int b):base(a, b)
		{
			global::System.GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable(7)]
		private static global::be.recipe.api.reservation.ContactPreference[] createValues()
		{
			return new global::be.recipe.api.reservation.ContactPreference[] { global::be.recipe.api.reservation.ContactPreference.NO_PREFERENCE_Renamed, global::be.recipe.api.reservation.ContactPreference.EMAIL_ADDRESS_Renamed, global::be.recipe.api.reservation.ContactPreference.TELEPHONE_NUMBER_Renamed};
		}
		
		/// <summary>
		/// Returns a clone, so a caller that writes into the result cannot change the shared array
		/// seen by later calls.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(7)]
		public static global::be.recipe.api.reservation.ContactPreference[] values()
		{
			return ((global::be.recipe.api.reservation.ContactPreference[])(global::be.recipe.api.reservation.ContactPreference.allValues.Clone()));
		}
		
		/// <summary>
		/// get(1) boxes 1, finds EMAIL_ADDRESS in the ordinal map and returns it; a code outside 0
		/// to 2, such as 3 or -1, has no entry, and HashMap.get yields null rather than throwing.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(19)]
		public static global::be.recipe.api.reservation.ContactPreference get(int code)
		{
			return ((global::be.recipe.api.reservation.ContactPreference)((object)global::be.recipe.api.reservation.ContactPreference.lookup.get(global::java.lang.Integer.valueOf(code))));
		}
		
		/// <summary>
		/// The steps must run in this order: the constants must exist before createValues copies
		/// them into allValues, and allValues must be set before the loop, because EnumSet.allOf
		/// collects the constants through values().
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 150, 63, 17, 170, 170, 127, 5, 119, 98 })]
		static ContactPreference()
		{
			global::be.recipe.api.reservation.ContactPreference.NO_PREFERENCE_Renamed = new global::be.recipe.api.reservation.ContactPreference("NO_PREFERENCE", 0);
			global::be.recipe.api.reservation.ContactPreference.EMAIL_ADDRESS_Renamed = new global::be.recipe.api.reservation.ContactPreference("EMAIL_ADDRESS", 1);
			global::be.recipe.api.reservation.ContactPreference.TELEPHONE_NUMBER_Renamed = new global::be.recipe.api.reservation.ContactPreference("TELEPHONE_NUMBER", 2);
			global::be.recipe.api.reservation.ContactPreference.allValues = global::be.recipe.api.reservation.ContactPreference.createValues();
			global::be.recipe.api.reservation.ContactPreference.lookup = new global::java.util.HashMap();
			// Keys come from ordinal(), so an integer code stored elsewhere maps back to the same
			// constant only while the declaration order stays unchanged; reordering the constants
			// changes what get returns for existing codes.
			for (global::java.util.Iterator iter = global::java.util.EnumSet.allOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.reservation.ContactPreference>.Value).iterator(); iter.hasNext(); )
			{
				global::be.recipe.api.reservation.ContactPreference type = ((global::be.recipe.api.reservation.ContactPreference)((object)iter.next()));
				global::be.recipe.api.reservation.ContactPreference.lookup.put(global::java.lang.Integer.valueOf(type.ordinal()), type);
			}
		}
		
		/// <summary>
		/// The properties return the same instances as the fields, so reference comparison between
		/// constants works.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.api.reservation.ContactPreference NO_PREFERENCE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::be.recipe.api.reservation.ContactPreference.NO_PREFERENCE_Renamed;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.api.reservation.ContactPreference EMAIL_ADDRESS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::be.recipe.api.reservation.ContactPreference.EMAIL_ADDRESS_Renamed;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.api.reservation.ContactPreference TELEPHONE_NUMBER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::be.recipe.api.reservation.ContactPreference.TELEPHONE_NUMBER_Renamed;
			}
		}
		
		/// <summary>
		/// Names appear in ordinal order, so casting a member to int gives the matching ordinal,
		/// e.g. TELEPHONE_NUMBER is 2.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			NO_PREFERENCE,
			EMAIL_ADDRESS,
			TELEPHONE_NUMBER,
		}
	}
}
