/*
 * Defines the six prescription states as a Java-style enum running on .NET through the IKVM
 * runtime, with each state a singleton instance of the class. The static constructor creates the
 * six instances in a fixed order, keeps them in an array for values(), and fills a map from each
 * ordinal to its instance for get(int). Callers resolve a status by number through get, by name
 * through valueOf, or take a constant directly from the static properties. The nested __Enum
 * mirrors the same names and numbers as a plain .NET enum.
 */
namespace be.business.connector.recipe.domain
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/domain/PrescriptionStatus;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class PrescriptionStatus : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.recipe.domain.PrescriptionStatus notDelivered;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.recipe.domain.PrescriptionStatus inProcess;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.recipe.domain.PrescriptionStatus delivered;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.recipe.domain.PrescriptionStatus revoked;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.recipe.domain.PrescriptionStatus expired;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.business.connector.recipe.domain.PrescriptionStatus archived;
		/// <summary>
		/// Maps a boxed ordinal to its status. It is filled once in the static constructor and only
		/// read afterwards, by get.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Integer;Lbe/business/connector/recipe/domain/PrescriptionStatus;>;")]
		private static global::java.util.Map lookup;
		/// <summary>
		/// Holds the constants in declaration order. values() hands out copies, so callers cannot
		/// reorder or overwrite this array.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.business.connector.recipe.domain.PrescriptionStatus[] enumValues;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void __clinit()
		{
		}
		
		/// <summary>
		/// The name and the ordinal are passed to the base enum type, which stores them for name()
		/// and ordinal(). The only instances created are the six in the static constructor, because
		/// the constructor is private.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(7)]
		private PrescriptionStatus(string @string, int @int) : base(@string, @int)
		{
			global::System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// The order of the steps matters. All six constants and enumValues must exist before the
		/// lookup loop runs, or the map would miss statuses.
		/// </summary>
		static PrescriptionStatus()
		{
			notDelivered = new global::be.business.connector.recipe.domain.PrescriptionStatus("NotDelivered", 0);
			inProcess = new global::be.business.connector.recipe.domain.PrescriptionStatus("InProcess", 1);
			delivered = new global::be.business.connector.recipe.domain.PrescriptionStatus("Delivered", 2);
			revoked = new global::be.business.connector.recipe.domain.PrescriptionStatus("Revoked", 3);
			expired = new global::be.business.connector.recipe.domain.PrescriptionStatus("Expired", 4);
			archived = new global::be.business.connector.recipe.domain.PrescriptionStatus("Archived", 5);
			// The array order follows the ordinals 0 to 5 given to the constructors above.
			enumValues = new global::be.business.connector.recipe.domain.PrescriptionStatus[] { notDelivered, inProcess, delivered, revoked, expired, archived };
			lookup = new global::java.util.HashMap();
			// Iterates every constant of this enum in ordinal order, so the map gets exactly one
			// entry per status.
			global::java.util.Iterator iterator = global::java.util.EnumSet.allOf(global::ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.domain.PrescriptionStatus>.Value).iterator();
			while (iterator.hasNext())
			{
				global::be.business.connector.recipe.domain.PrescriptionStatus status = (global::be.business.connector.recipe.domain.PrescriptionStatus)iterator.next();
				// Keys are ordinals. For example, revoked was built with ordinal 3, so the key 3
				// maps to Revoked.
				lookup.put(global::java.lang.Integer.valueOf(status.ordinal()), status);
			}
		}
		
		/// <summary>
		/// Looks up the status whose ordinal equals code. For example, get(2) returns Delivered.
		/// Because the map is a HashMap, an unmapped code such as 6 or -1 gives null rather than an
		/// exception.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(31)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus get(int code)
		{
			return (global::be.business.connector.recipe.domain.PrescriptionStatus)lookup.get(new global::java.lang.Integer(code));
		}
		
		/// <summary>
		/// Returns a fresh array of all six constants on every call. Changing the returned array
		/// leaves enumValues and later results unchanged.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus[] values()
		{
			global::be.business.connector.recipe.domain.PrescriptionStatus[] array = enumValues;
			global::be.business.connector.recipe.domain.PrescriptionStatus[] array2 = array;
			int num = 0;
			int num2;
			global::be.business.connector.recipe.domain.PrescriptionStatus[] array3 = new global::be.business.connector.recipe.domain.PrescriptionStatus[num2 = array2.Length];
			global::be.business.connector.recipe.domain.PrescriptionStatus[] array4 = array3;
			// Copies every element of enumValues into the new array, whose length was taken from
			// the source array.
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(array, num, array3, 0, num2);
			return array4;
		}
		
		/// <summary>
		/// Matches on the exact constant names passed to the constructors, such as "InProcess".
		/// Lower-case field spellings such as "inProcess" do not match, and Java's Enum.valueOf
		/// throws for an unknown name.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus valueOf(string @string)
		{
			return (global::be.business.connector.recipe.domain.PrescriptionStatus)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.domain.PrescriptionStatus>.Value, @string);
		}
		
		/// <summary>
		/// Each property returns the same singleton as its field. It is hidden from the Java side,
		/// so only .NET code sees this accessor.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus NotDelivered
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return notDelivered;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus InProcess
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return inProcess;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus Delivered
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return delivered;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus Revoked
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return revoked;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus Expired
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return expired;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.business.connector.recipe.domain.PrescriptionStatus Archived
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return archived;
			}
		}
		
		/// <summary>
		/// Gives .NET code a plain integer enum whose values equal the ordinals above, so
		/// (int)__Enum.Expired is 4, the same code that get(4) resolves.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int /* Java enum emulation */
		{
			NotDelivered = 0,
			InProcess = 1,
			Delivered = 2,
			Revoked = 3,
			Expired = 4,
			Archived = 5,
		}
	}
}
