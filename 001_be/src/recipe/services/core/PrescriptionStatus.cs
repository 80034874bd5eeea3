/*
 * Defines the six prescription states as a Java-style enum that XML binding maps by constant name.
 * The static constructor builds one instance per state with ordinals 0 to 5 and stores them, in
 * that order, in a private array. values hands out copies of that array, while valueOf and
 * fromValue resolve a name through java.lang.Enum.valueOf. value returns the constant's name, so
 * the text written to XML and the text accepted back are the same string, such as "InProcess". The
 * public properties and the nested __Enum give .NET callers named access to the same six states.
 */
namespace be.recipe.services.core
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/services/core/PrescriptionStatus;>;")]
	[global::System.Serializable()]
	[global::javax.xml.bind.annotation.XmlEnum]
	[global::javax.xml.bind.annotation.XmlType(name = @"prescriptionStatus")]
	public sealed class PrescriptionStatus : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.PrescriptionStatus notDelivered;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.PrescriptionStatus inProcess;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.PrescriptionStatus delivered;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.PrescriptionStatus revoked;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.PrescriptionStatus expired;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.PrescriptionStatus archived;
		/// <summary>
		/// Holds the six constants in ordinal order. values returns a clone instead of this array,
		/// so callers cannot reorder it or blank out entries that later calls would see.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.recipe.services.core.PrescriptionStatus[] allValues;
		/// <summary>
		/// Has an empty body. Calling it does nothing except that, like any access to a static
		/// member, it first runs the static constructor if that has not yet run.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		# region EnumValueMap
		
		/// <summary>
		/// Each number here equals the ordinal passed in the static constructor, for example
		/// Delivered is 2 in both. If a state is added or reordered, the two lists must be changed
		/// together.
		/// </summary>
		[global::System.Serializable()]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			NotDelivered = 0,
			InProcess = 1,
			Delivered = 2,
			Revoked = 3,
			Expired = 4,
			Archived = 5,
		}
		
		# endregion
		
		/// <summary>
		/// Looks up a constant by its exact, case-sensitive name through java.lang.Enum.valueOf.
		/// "Revoked" returns the Revoked instance, while "revoked" or an unknown name throws
		/// IllegalArgumentException, and a null name throws NullPointerException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(33)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.PrescriptionStatus valueOf(string name)
		{
			return (global::be.recipe.services.core.PrescriptionStatus)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::be.recipe.services.core.PrescriptionStatus>.Value, name);
		}
		
		[global::IKVM.Attributes.LineNumberTable(33)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.PrescriptionStatus[] values()
		{
			// The clone gives each caller a fresh six-element array in ordinal order, so changes
			// made to the returned array do not reach allValues.
			return (global::be.recipe.services.core.PrescriptionStatus[])allValues.Clone();
		}
		
		/// <summary>
		/// Private, so the six instances made in the static constructor are the only ones. The name
		/// and ordinal go to java.lang.Enum, which backs name(), ordinal(), compareTo and valueOf.
		/// </summary>
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(35)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private PrescriptionStatus(string name, int ordinal) : base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.LineNumberTable(45)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string value()
		{
			// Returns the constant name unchanged, so the XML text is exactly the spelling given
			// in the static constructor; for example, NotDelivered gives "NotDelivered".
			return this.name();
		}
		
		[global::IKVM.Attributes.LineNumberTable(49)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.PrescriptionStatus fromValue(string v)
		{
			// Same as valueOf, so it has the same exact-name match and the same exceptions. It is
			// the inverse of value: fromValue(s.value()) returns s for each of the six states.
			return valueOf(v);
		}
		
		/// <summary>
		/// Runs once, before the type is first used. allValues must be built after the six
		/// assignments, since building it earlier would capture null entries that values() would
		/// then hand out. compareTo follows this declaration order, so NotDelivered sorts before
		/// InProcess.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 112, 112, 112, 112, 112, 240, 55 })]
		static PrescriptionStatus()
		{
			notDelivered = new global::be.recipe.services.core.PrescriptionStatus("NotDelivered", 0);
			inProcess = new global::be.recipe.services.core.PrescriptionStatus("InProcess", 1);
			delivered = new global::be.recipe.services.core.PrescriptionStatus("Delivered", 2);
			revoked = new global::be.recipe.services.core.PrescriptionStatus("Revoked", 3);
			expired = new global::be.recipe.services.core.PrescriptionStatus("Expired", 4);
			archived = new global::be.recipe.services.core.PrescriptionStatus("Archived", 5);
			allValues = new global::be.recipe.services.core.PrescriptionStatus[] { notDelivered, inProcess, delivered, revoked, expired, archived };
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.PrescriptionStatus NotDelivered
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Returns the shared instance, so comparing states by reference gives the same
				// result as equals.
				return notDelivered;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.PrescriptionStatus InProcess
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return inProcess;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.PrescriptionStatus Delivered
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return delivered;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.PrescriptionStatus Revoked
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return revoked;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.PrescriptionStatus Expired
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return expired;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.PrescriptionStatus Archived
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Archived is the last state: ordinal 5 and the final element of values().
				return archived;
			}
		}
	}
}
