/*
 * Defines a fixed set of six command objects, each pairing a Java-style enum constant name and
 * ordinal with a command string such as "PutVision". The static constructor builds every constant
 * once, in ordinal order, and records them in a private array. values() copies that array, and
 * valueOf looks a constant up by name through java.lang.Enum. Upper-case read-only properties
 * return the same shared instances that the internal fields hold, and the nested __Enum gives .NET
 * code matching integer values.
 */
namespace be.business.connector.recipe
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lbe/business/connector/recipe/RecipePatientCommands;>;")]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)16433)]
	public sealed class RecipePatientCommands : global::java.lang.Enum
	{
		/// <summary>
		/// The six internal static fields hold the only instances of this class. They stay null
		/// until the static constructor runs, which the runtime does before any static member of
		/// the class is first used.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		internal static global::be.business.connector.recipe.RecipePatientCommands putReservation;

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		internal static global::be.business.connector.recipe.RecipePatientCommands putVision;

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		internal static global::be.business.connector.recipe.RecipePatientCommands getVision;

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		internal static global::be.business.connector.recipe.RecipePatientCommands getPrescriptionStatus;

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		internal static global::be.business.connector.recipe.RecipePatientCommands listPrescriptionHistory;

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		internal static global::be.business.connector.recipe.RecipePatientCommands listOpenPrescriptions;
		/// <summary>
		/// Holds the operation name supplied for each constant, which differs from the constant
		/// name passed to the base class: PUT_RESERVATION has the name "PUT_RESERVATION" but the
		/// command "PutReservation".
		/// </summary>
		private string command;
		/// <summary>
		/// Lists the constants in ordinal order. values() hands out copies, so callers cannot
		/// reorder or replace entries in this shared array.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic))]
		private static global::be.business.connector.recipe.RecipePatientCommands[] allValues;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 179, 106, 103 })]
		private RecipePatientCommands(string name, int ordinal, string command)
			: base(name, ordinal)
		{
			this.command = command;
			global::System.GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 149, 134, 175, 181, 181, 181, 181, 245, 45 })]
		static RecipePatientCommands()
		{
			// Each ordinal from 0 to 5 must match both the constant's position in allValues and
			// its value in __Enum. Inserting a constant in the middle means renumbering all three
			// places.
			putReservation = new global::be.business.connector.recipe.RecipePatientCommands("PUT_RESERVATION", 0, "PutReservation");
			putVision = new global::be.business.connector.recipe.RecipePatientCommands("PUT_VISION", 1, "PutVision");
			getVision = new global::be.business.connector.recipe.RecipePatientCommands("GET_VISION", 2, "GetVision");
			getPrescriptionStatus = new global::be.business.connector.recipe.RecipePatientCommands("GET_PRESCRIPTION_STATUS", 3, "GetPrescriptionStatus");
			listPrescriptionHistory = new global::be.business.connector.recipe.RecipePatientCommands("LIST_PRESCRIPTION_HISTORY", 4, "ListPrescriptionHistory");
			listOpenPrescriptions = new global::be.business.connector.recipe.RecipePatientCommands("LIST_OPEN_PRESCRIPTIONS", 5, "ListOpenPrescriptions");
			// This array order is the order values() returns. The length of 6 must grow with every
			// constant added above.
			allValues = new global::be.business.connector.recipe.RecipePatientCommands[6] { putReservation, putVision, getVision, getPrescriptionStatus, listPrescriptionHistory, listOpenPrescriptions };
		}

		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)1)]
		public static global::be.business.connector.recipe.RecipePatientCommands[] values()
		{
			// Each call allocates a new array of the same length and copies every entry into it. A
			// caller that sets copy[0] to null therefore leaves later values() results unchanged.
			global::be.business.connector.recipe.RecipePatientCommands[] source = allValues;
			int length;
			global::be.business.connector.recipe.RecipePatientCommands[] copy = new global::be.business.connector.recipe.RecipePatientCommands[length = source.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
			return copy;
		}

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)1)]
		public static global::be.business.connector.recipe.RecipePatientCommands valueOf(string str)
		{
			// The lookup matches the constant name, not the command string. valueOf("PUT_VISION")
			// returns putVision, but valueOf("PutVision") matches no constant.
			// java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name and
			// NullPointerException for null.
			return (global::be.business.connector.recipe.RecipePatientCommands)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.RecipePatientCommands>.Value, str);
		}

		/// <summary>
		/// Each public property returns the internal field of the same constant under its Java
		/// constant name. The getter is marked to be hidden from Java, so this accessor serves .NET
		/// callers.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		public static global::be.business.connector.recipe.RecipePatientCommands PUT_RESERVATION
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return putReservation;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		public static global::be.business.connector.recipe.RecipePatientCommands PUT_VISION
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return putVision;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		public static global::be.business.connector.recipe.RecipePatientCommands GET_VISION
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return getVision;
			}
		}

		/// <summary>
		/// Returns the instance built with ordinal 3 and the command "GetPrescriptionStatus".
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		public static global::be.business.connector.recipe.RecipePatientCommands GET_PRESCRIPTION_STATUS
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return getPrescriptionStatus;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		public static global::be.business.connector.recipe.RecipePatientCommands LIST_PRESCRIPTION_HISTORY
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return listPrescriptionHistory;
			}
		}

		/// <summary>
		/// Returns the last constant, ordinal 5, the final entry of allValues.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum))]
		public static global::be.business.connector.recipe.RecipePatientCommands LIST_OPEN_PRESCRIPTIONS
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return listOpenPrescriptions;
			}
		}

		/// <summary>
		/// Gives .NET code a plain enum whose integer values equal each constant's ordinal. For
		/// example, GET_PRESCRIPTION_STATUS = 3 matches getPrescriptionStatus, which was built with
		/// ordinal 3. The two are distinct types, so converting between them must go through the
		/// ordinal or the name.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum
		{
			PUT_RESERVATION = 0,
			PUT_VISION = 1,
			GET_VISION = 2,
			GET_PRESCRIPTION_STATUS = 3,
			LIST_PRESCRIPTION_HISTORY = 4,
			/// <summary>
			/// The last value must stay equal to the highest ordinal in the static constructor, or
			/// __Enum and the constants stop lining up.
			/// </summary>
			LIST_OPEN_PRESCRIPTIONS = 5
		}
	}
}
