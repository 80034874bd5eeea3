/*
 * Defines the seven reservation states as a Java-style enum bound to XML by constant name. The
 * static constructor makes one instance per state, with ordinals 0 to 6 from
 * REQUESTED_WITHOUT_COMMITMENT to FULFILLED, and stores them in that order in allValues. valueOf,
 * fromValue and value all work on the constant name, so the XML text is the upper-case name
 * itself, and fromValue(s.value()) returns s for each state. Public properties and the nested
 * __Enum expose the same states to .NET code.
 */
namespace be.recipe.services.core
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/services/core/ReservationStatus;>;")]
	[global::System.Serializable()]
	[global::javax.xml.bind.annotation.XmlEnum]
	[global::javax.xml.bind.annotation.XmlType(name = @"reservationStatus")]
	public sealed class ReservationStatus : global::java.lang.Enum
	{
		/// <summary>
		/// Each field holds the single instance of its state. It is assigned in the static
		/// constructor and returned by the matching public property.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.ReservationStatus requestedWithoutCommitment;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.ReservationStatus requested;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.ReservationStatus accepted;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.ReservationStatus rejected;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.ReservationStatus cancellationRequested;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.ReservationStatus cancelled;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.services.core.ReservationStatus fulfilled;
		/// <summary>
		/// Holds all seven constants in ordinal order. values copies it, so this shared array stays
		/// unchanged.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.recipe.services.core.ReservationStatus[] allValues;
		/// <summary>
		/// Empty. A call has no effect except that, like any access to a static member, it first
		/// runs the static constructor if that has not yet run.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		# region EnumValueMap
		
		/// <summary>
		/// The numbers equal the ordinals in the static constructor; for example,
		/// CANCELLATION_REQUESTED is 4 in both. Adding or reordering a state means changing both
		/// lists together.
		/// </summary>
		[global::System.Serializable()]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			REQUESTED_WITHOUT_COMMITMENT = 0,
			REQUESTED = 1,
			ACCEPTED = 2,
			REJECTED = 3,
			CANCELLATION_REQUESTED = 4,
			CANCELLED = 5,
			FULFILLED = 6,
		}
		
		# endregion
		
		[global::IKVM.Attributes.LineNumberTable(34)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationStatus valueOf(string name)
		{
			// Resolves an exact, case-sensitive constant name through java.lang.Enum.valueOf.
			// "ACCEPTED" returns ACCEPTED, while "Accepted" or any unknown name throws
			// IllegalArgumentException, and a null name throws NullPointerException.
			return (global::be.recipe.services.core.ReservationStatus)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::be.recipe.services.core.ReservationStatus>.Value, name);
		}
		
		/// <summary>
		/// Private, so the seven instances from the static constructor are the only ones.
		/// java.lang.Enum keeps the name and ordinal that back name(), ordinal(), compareTo and
		/// valueOf.
		/// </summary>
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(36)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private ReservationStatus(string name, int ordinal) : base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.LineNumberTable(34)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationStatus[] values()
		{
			// Returns a fresh seven-element copy in ordinal order, so a caller that sorts or
			// overwrites it leaves allValues intact.
			return (global::be.recipe.services.core.ReservationStatus[])allValues.Clone();
		}
		
		[global::IKVM.Attributes.LineNumberTable(47)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string value()
		{
			// The XML text is the constant name unchanged; for example, CANCELLED gives
			// "CANCELLED".
			return this.name();
		}
		
		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.recipe.services.core.ReservationStatus fromValue(string v)
		{
			// Delegates to valueOf, so it accepts exactly the strings that value produces and
			// throws for any other.
			return valueOf(v);
		}
		
		/// <summary>
		/// Runs once, before the type is first used. allValues is filled only after all seven
		/// assignments, because building it earlier would copy null fields into it. compareTo
		/// follows this declaration order, so reordering these lines changes how states sort.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 112, 112, 112, 112, 112, 112, 240, 54 })]
		static ReservationStatus()
		{
			requestedWithoutCommitment = new global::be.recipe.services.core.ReservationStatus("REQUESTED_WITHOUT_COMMITMENT", 0);
			requested = new global::be.recipe.services.core.ReservationStatus("REQUESTED", 1);
			accepted = new global::be.recipe.services.core.ReservationStatus("ACCEPTED", 2);
			rejected = new global::be.recipe.services.core.ReservationStatus("REJECTED", 3);
			cancellationRequested = new global::be.recipe.services.core.ReservationStatus("CANCELLATION_REQUESTED", 4);
			cancelled = new global::be.recipe.services.core.ReservationStatus("CANCELLED", 5);
			fulfilled = new global::be.recipe.services.core.ReservationStatus("FULFILLED", 6);
			allValues = new global::be.recipe.services.core.ReservationStatus[] { requestedWithoutCommitment, requested, accepted, rejected, cancellationRequested, cancelled, fulfilled };
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationStatus REQUESTED_WITHOUT_COMMITMENT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Returns the shared instance, so states can be compared by reference.
				return requestedWithoutCommitment;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationStatus REQUESTED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return requested;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationStatus ACCEPTED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return accepted;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationStatus REJECTED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return rejected;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationStatus CANCELLATION_REQUESTED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// CANCELLATION_REQUESTED (ordinal 4) comes before CANCELLED (ordinal 5), both in
				// values() and in compareTo order.
				return cancellationRequested;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationStatus CANCELLED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return cancelled;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.services.core.ReservationStatus FULFILLED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// FULFILLED is the last state: ordinal 6 and the final element of values().
				return fulfilled;
			}
		}
	}
}
