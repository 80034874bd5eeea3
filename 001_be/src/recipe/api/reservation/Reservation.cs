/*
 * Describes a reservation of an encrypted prescription for an executor as a read-only interface,
 * together with its status enum and a validation annotation. Simple implements the interface as a
 * mutable object whose setters return the same instance, so values are filled by chained calls
 * after one of two static factories. Status pairs each constant with display text and a rank, and
 * its comparator orders statuses by that rank rather than by declaration order. ShouldBeOneOf is a
 * Bean Validation constraint for status fields, and ShouldBeOneOfAttribute is its .NET attribute
 * form, which keeps member values by name. __Fields repeats the interface constants as class
 * fields.
 */
namespace be.recipe.api.reservation
{
	public partial interface Reservation
	{
		/// <summary>
		/// Message keys for errors; the two status keys end in a %s placeholder that a format call
		/// fills with one argument.
		/// </summary>
		public const string status_should_be_x = "reservation.status.should.be.%s";
		
		public const string status_should_not_be_x = "reservation.status.should.not.be.%s";
		
		public const string not_found = "reservation.not.found";
		
		public const string supports_reservations = "supports.reservations";
		
		public const string invalid_executor_id_format = "error.validation.vision.invalid.message";
		
		public const string prescription_status_invalid = "prescription.status.invalid.for.reservation";
		
		public static readonly global::be.recipe.api.reservation.Reservation NULL;
		
		/// <summary>
		/// Accessors every implementation provides; Simple answers each one straight from a private
		/// field with no checks or fallbacks.
		/// </summary>
		global::be.recipe.api.executor.Executor.ID executor();
		
		Reservation.Status status();
		
		bool newInfoForPatient();
		
		string feedbackToPatient();
		
		string email();
		
		string phoneNumber();
		
		global::be.recipe.api.reservation.ContactPreference contactPreference();
		
		global::be.recipe.api.Prescription.Encrypted prescription();
		
		bool newInfoForExecutor();
		
		global::org.threeten.bp.LocalDateTime creationDateTime();
		
		global::org.threeten.bp.LocalDateTime updateDateTime();
		
		/// <summary>
		/// Enum with a single constant, modificationDate, at ordinal 0; valueOf accepts only that
		/// exact name.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/api/reservation/Reservation$Attribute;>;")]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public sealed class Attribute : global::java.lang.Enum
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Attribute modificationDate_Renamed = new global::be.recipe.api.reservation.Reservation.Attribute("modificationDate", 0);
			
			/// <summary>
			/// Static initialisers run top to bottom, so modificationDate_Renamed is already set
			/// when createValues reads it; moving this line above it would leave a null in the
			/// array.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::be.recipe.api.reservation.Reservation.Attribute[] allValues = global::be.recipe.api.reservation.Reservation.Attribute.createValues();
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void __clinit()
			{
			}
			
			/// <summary>
			/// Returns a one-element clone, so callers may change the result without affecting
			/// later calls.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(123)]
			public static global::be.recipe.api.reservation.Reservation.Attribute[] values()
			{
				return ((global::be.recipe.api.reservation.Reservation.Attribute[])(global::be.recipe.api.reservation.Reservation.Attribute.allValues.Clone()));
			}
			
			[global::IKVM.Attributes.Signature("()V")]
			[global::IKVM.Attributes.LineNumberTable(123)]
			private Attribute(string a, int b):base(a, b)
			{
				global::System.GC.KeepAlive(this);
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(123)]
			private static global::be.recipe.api.reservation.Reservation.Attribute[] createValues()
			{
				return new global::be.recipe.api.reservation.Reservation.Attribute[] { global::be.recipe.api.reservation.Reservation.Attribute.modificationDate_Renamed};
			}
			
			[global::IKVM.Attributes.LineNumberTable(123)]
			public static global::be.recipe.api.reservation.Reservation.Attribute valueOf(string name)
			{
				return ((global::be.recipe.api.reservation.Reservation.Attribute)((object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.reservation.Reservation.Attribute>.Value, name)));
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Attribute modificationDate
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Attribute.modificationDate_Renamed;
				}
			}
			
			[global::System.Serializable]
			[global::IKVM.Attributes.HideFromJava]
			public enum __Enum
			{
				modificationDate,
			}
		}
		
		/// <summary>
		/// Repeats the interface constants with identical values; a change to one of the strings
		/// above has to be made here too, or the two copies diverge.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public const string status_should_be_x = "reservation.status.should.be.%s";
			
			public const string status_should_not_be_x = "reservation.status.should.not.be.%s";
			
			public const string not_found = "reservation.not.found";
			
			public const string supports_reservations = "supports.reservations";
			
			public const string invalid_executor_id_format = "error.validation.vision.invalid.message";
			
			public const string prescription_status_invalid = "prescription.status.invalid.for.reservation";
			
			/// <summary>
			/// Copies Reservation.NULL once, when __Fields is first initialised, not on each read.
			/// </summary>
			public static readonly global::be.recipe.api.reservation.Reservation NULL = global::be.recipe.api.reservation.Reservation.NULL;
		}
		
		public partial class Simple : global::java.lang.Object, global::be.recipe.api.reservation.Reservation
		{
			
			/// <summary>
			/// Backing fields for the accessors; none has an initialiser, so references start as
			/// null and the two flags as false until a setter runs.
			/// </summary>
			private string feedbackToPatient_Renamed;
			
			private string email_Renamed;
			
			private string phoneNumber_Renamed;
			
			private global::be.recipe.api.reservation.ContactPreference contactPreference_Renamed;
			
			private global::be.recipe.api.Prescription.Encrypted prescription_Renamed;
			
			private bool newInfoForPatient_Renamed;
			
			private bool newInfoForExecutor_Renamed;
			
			private global::be.recipe.api.executor.Executor.ID executor_Renamed;
			
			private global::be.recipe.api.reservation.Reservation.Status status_Renamed;
			
			private global::org.threeten.bp.LocalDateTime creationDateTime_Renamed;
			
			private global::org.threeten.bp.LocalDateTime updateDateTime_Renamed;
			
			/// <summary>
			/// Starts a chain from a prescription: reservation(p).status(s).email(e) builds one
			/// object, returns it at each step and leaves every other field at its default.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(139)]
			public static global::be.recipe.api.reservation.Reservation.Simple reservation(global::be.recipe.api.Prescription.Encrypted prescription)
			{
				return new global::be.recipe.api.reservation.Reservation.Simple().prescription(prescription);
			}
			
			/// <summary>
			/// Setters overwrite the field, accept null and return this so calls can chain; a later
			/// call replaces an earlier value, e.g. email(a).email(b) keeps b.
			/// </summary>
			public virtual global::be.recipe.api.reservation.Reservation.Simple executor(global::be.recipe.api.executor.Executor.ID executorId)
			{
				executor_Renamed = executorId;
				return this;
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Simple status(global::be.recipe.api.reservation.Reservation.Status status)
			{
				status_Renamed = status;
				return this;
			}
			
			/// <summary>
			/// Nothing ties the preference to the contact fields; EMAIL_ADDRESS can be set while
			/// email stays null.
			/// </summary>
			public virtual global::be.recipe.api.reservation.Reservation.Simple contactPreference(global::be.recipe.api.reservation.ContactPreference contactPreference)
			{
				this.contactPreference_Renamed = contactPreference;
				return this;
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Simple email(string email)
			{
				this.email_Renamed = email;
				return this;
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Simple phoneNumber(string phoneNumber)
			{
				this.phoneNumber_Renamed = phoneNumber;
				return this;
			}
			
			/// <summary>
			/// Public, so an instance can also be built directly and filled through the setters.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(128)]
			public Simple():base()
			{
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Simple prescription(global::be.recipe.api.Prescription.Encrypted prescription)
			{
				this.prescription_Renamed = prescription;
				return this;
			}
			
			/// <summary>
			/// Second factory, starting from the executor; the two overloads differ only in
			/// argument type, so a bare null argument needs a cast to pick one.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(143)]
			public static global::be.recipe.api.reservation.Reservation.Simple reservation(global::be.recipe.api.executor.Executor.ID executorId)
			{
				return new global::be.recipe.api.reservation.Reservation.Simple().executor(executorId);
			}
			
			/// <summary>
			/// Getters return the field directly, so they show whatever the last setter stored, or
			/// the default if none ran.
			/// </summary>
			public virtual global::be.recipe.api.Prescription.Encrypted prescription()
			{
				return this.prescription_Renamed;
			}
			
			public virtual global::be.recipe.api.executor.Executor.ID executor()
			{
				return this.executor_Renamed;
			}
			
			public virtual global::org.threeten.bp.LocalDateTime creationDateTime()
			{
				return this.creationDateTime_Renamed;
			}
			
			/// <summary>
			/// Both flags read false until their setter runs.
			/// </summary>
			public virtual bool newInfoForPatient()
			{
				return this.newInfoForPatient_Renamed;
			}
			
			public virtual bool newInfoForExecutor()
			{
				return this.newInfoForExecutor_Renamed;
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Status status()
			{
				return this.status_Renamed;
			}
			
			public virtual string feedbackToPatient()
			{
				return this.feedbackToPatient_Renamed;
			}
			
			public virtual global::org.threeten.bp.LocalDateTime updateDateTime()
			{
				return this.updateDateTime_Renamed;
			}
			
			public virtual string email()
			{
				return this.email_Renamed;
			}
			
			public virtual string phoneNumber()
			{
				return this.phoneNumber_Renamed;
			}
			
			public virtual global::be.recipe.api.reservation.ContactPreference contactPreference()
			{
				return this.contactPreference_Renamed;
			}
			
			/// <summary>
			/// Creation time is taken as given; nothing here reads a clock, so it stays null unless
			/// a caller supplies it.
			/// </summary>
			public virtual global::be.recipe.api.reservation.Reservation.Simple creationDateTime(global::org.threeten.bp.LocalDateTime creationDateTime)
			{
				this.creationDateTime_Renamed = creationDateTime;
				return this;
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Simple feedbackToPatient(string feedbackToPatient)
			{
				this.feedbackToPatient_Renamed = feedbackToPatient;
				return this;
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Simple newInfoForPatient(bool newInfoForPatient)
			{
				this.newInfoForPatient_Renamed = newInfoForPatient;
				return this;
			}
			
			public virtual global::be.recipe.api.reservation.Reservation.Simple newInfoForExecutor(bool newInfoForExecutor)
			{
				this.newInfoForExecutor_Renamed = newInfoForExecutor;
				return this;
			}
		}
		
		/// <summary>
		/// Seven statuses, each with display text and a rank; the comparator sorts by rank, not by
		/// ordinal, and several statuses share a rank.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/api/reservation/Reservation$Status;>;")]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public sealed class Status : global::java.lang.Enum
		{
			/// <summary>
			/// Constructor arguments are name, ordinal, display text and rank; this constant has
			/// ordinal 0 and rank 0.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Status REQUESTED_WITHOUT_COMMITMENT_Renamed = new global::be.recipe.api.reservation.Reservation.Status("REQUESTED_WITHOUT_COMMITMENT", 0, "requested without commitment", 0);
			
			/// <summary>
			/// REQUESTED, ACCEPTED and CANCELLATION_REQUESTED all have rank 2, REJECTED has rank 1,
			/// and the first constant and the last two have rank 0.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Status REQUESTED_Renamed = new global::be.recipe.api.reservation.Reservation.Status("REQUESTED", 1, "requested", 2);
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Status ACCEPTED_Renamed = new global::be.recipe.api.reservation.Reservation.Status("ACCEPTED", 2, "accepted", 2);
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Status REJECTED_Renamed = new global::be.recipe.api.reservation.Reservation.Status("REJECTED", 3, "rejected", 1);
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Status CANCELLATION_REQUESTED_Renamed = new global::be.recipe.api.reservation.Reservation.Status("CANCELLATION_REQUESTED", 4, "cancellation requested", 2);
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Status CANCELLED_Renamed = new global::be.recipe.api.reservation.Reservation.Status("CANCELLED", 5, "cancelled", 0);
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.reservation.Reservation.Status FULFILLED_Renamed = new global::be.recipe.api.reservation.Reservation.Status("FULFILLED", 6, "fulfilled", 0);
			
			/// <summary>
			/// Display text returned by humanReadable(); unlike name(), it is lower case with
			/// spaces, e.g. "cancellation requested".
			/// </summary>
			private string humanReadable__Renamed;
			
			/// <summary>
			/// Sort key read by the comparator through rankOf; the constants use only 0, 1 and 2.
			/// </summary>
			private int rank;
			
			/// <summary>
			/// Declared after all seven constants, so createValues finds them already built.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::be.recipe.api.reservation.Reservation.Status[] allValues = global::be.recipe.api.reservation.Reservation.Status.createValues();
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void __clinit()
			{
			}
			
			/// <summary>
			/// Resolves by constant name such as "CANCELLED"; the display text "cancelled" matches
			/// no constant, so java.lang.Enum.valueOf throws.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(57)]
			public static global::be.recipe.api.reservation.Reservation.Status valueOf(string name)
			{
				return ((global::be.recipe.api.reservation.Reservation.Status)((object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.reservation.Reservation.Status>.Value, name)));
			}
			
			/// <summary>
			/// Passes name and ordinal to java.lang.Enum and keeps the display text and rank on the
			/// instance.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/lang/String;I)V")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 20, 106, 103, 104 })]
			private Status(string a, int b, string c, int d):base(a, b)
			{
				this.humanReadable__Renamed = c;
				this.rank = d;
				global::System.GC.KeepAlive(this);
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(57)]
			private static global::be.recipe.api.reservation.Reservation.Status[] createValues()
			{
				return new global::be.recipe.api.reservation.Reservation.Status[] { global::be.recipe.api.reservation.Reservation.Status.REQUESTED_WITHOUT_COMMITMENT_Renamed, global::be.recipe.api.reservation.Reservation.Status.REQUESTED_Renamed, global::be.recipe.api.reservation.Reservation.Status.ACCEPTED_Renamed, global::be.recipe.api.reservation.Reservation.Status.REJECTED_Renamed, global::be.recipe.api.reservation.Reservation.Status.CANCELLATION_REQUESTED_Renamed, global::be.recipe.api.reservation.Reservation.Status.CANCELLED_Renamed, global::be.recipe.api.reservation.Reservation.Status.FULFILLED_Renamed};
			}
			
			[global::IKVM.Attributes.LineNumberTable(57)]
			public static global::be.recipe.api.reservation.Reservation.Status[] values()
			{
				return ((global::be.recipe.api.reservation.Reservation.Status[])(global::be.recipe.api.reservation.Reservation.Status.allValues.Clone()));
			}
			
			/// <summary>
			/// Returns a fresh comparator on each call. Sorting [ACCEPTED, REJECTED, CANCELLED]
			/// with it gives CANCELLED (rank 0), REJECTED (1), ACCEPTED (2), whereas ordinal order
			/// keeps ACCEPTED first.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Comparator<Lbe/recipe/api/reservation/Reservation$Status;>;")]
			[global::IKVM.Attributes.LineNumberTable(76)]
			public static global::java.util.Comparator comparator()
			{
				return new global::be.recipe.api.reservation.Reservation.Status.Comparator(null);
			}
			
			public string humanReadable()
			{
				return this.humanReadable__Renamed;
			}
			
			/// <summary>
			/// Lets the nested comparator read the private rank; a null status fails on the field
			/// read.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(57)]
			internal static int rankOf(global::be.recipe.api.reservation.Reservation.Status status)
			{
				return status.rank;
			}
			
			/// <summary>
			/// Public properties return the same instances as the fields declared above.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Status REQUESTED_WITHOUT_COMMITMENT
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Status.REQUESTED_WITHOUT_COMMITMENT_Renamed;
				}
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Status REQUESTED
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Status.REQUESTED_Renamed;
				}
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Status ACCEPTED
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Status.ACCEPTED_Renamed;
				}
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Status REJECTED
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Status.REJECTED_Renamed;
				}
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Status CANCELLATION_REQUESTED
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Status.CANCELLATION_REQUESTED_Renamed;
				}
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Status CANCELLED
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Status.CANCELLED_Renamed;
				}
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.reservation.Reservation.Status FULFILLED
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::be.recipe.api.reservation.Reservation.Status.FULFILLED_Renamed;
				}
			}
			
			/// <summary>
			/// Orders by rank, ascending; equal ranks compare as 0, so REQUESTED and ACCEPTED tie,
			/// and a stable sort keeps their input order.
			/// </summary>
			[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
			[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/api/reservation/Reservation$Status;>;")]
			internal class Comparator : global::java.lang.Object, global::java.util.Comparator
			{
				/// <summary>
				/// The accessor parameter only selects this constructor; its type's constructor
				/// throws on any call, so comparator() passes null.
				/// </summary>
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
				[global::IKVM.Attributes.LineNumberTable(112)]
				internal Comparator(global::be.recipe.api.reservation.Reservation.SyntheticAccessor p0):this()
				{
				}
				
				[global::IKVM.Attributes.LineNumberTable(112)]
				private Comparator():base()
				{
				}
				
				/// <summary>
				/// Integer.compare gives a negative, zero or positive result without subtracting;
				/// compare(REJECTED, FULFILLED) becomes compare(1, 0), which is positive.
				/// </summary>
				[global::IKVM.Attributes.LineNumberTable(115)]
				public virtual int compare(global::be.recipe.api.reservation.Reservation.Status a, global::be.recipe.api.reservation.Reservation.Status b)
				{
					return global::java.lang.Integer.compare(global::be.recipe.api.reservation.Reservation.Status.rankOf(a), global::be.recipe.api.reservation.Reservation.Status.rankOf(b));
				}
				
				/// <summary>
				/// Untyped entry point for java.util callers; it casts both arguments to Status, so
				/// any other object type makes the cast fail.
				/// </summary>
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
				[global::IKVM.Attributes.LineNumberTable(112)]
				public virtual int compare(object a, object b)
				{
					return this.compare((global::be.recipe.api.reservation.Reservation.Status)a, (global::be.recipe.api.reservation.Reservation.Status)b);
				}
				
				/// <summary>
				/// Equality is the identity check of java.lang.Object, so comparators from two
				/// separate comparator() calls are not equal.
				/// </summary>
				[global::IKVM.Attributes.HideFromJava]
				bool global::java.util.Comparator.equals(object a)
				{
					return global::java.lang.Object.instancehelper_equals(this, a);
				}
			}
			
			/// <summary>
			/// .NET attribute form of ShouldBeOneOf; member values are stored in the base class,
			/// keyed by member name, and the explicit interface methods and the properties read the
			/// same keys.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
			[global::IKVM.Attributes.InnerClass("be.recipe.api.reservation.$ProxyReservation$Status$ShouldBeOneOf", global::IKVM.Attributes.Modifiers.Final)]
			[global::IKVM.Attributes.Implements(new string[] { "be.recipe.api.reservation.Reservation$Status$ShouldBeOneOf" })]
			[global::System.AttributeUsage(global::System.AttributeTargets.Field)]
			public sealed class ShouldBeOneOfAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf
			{
				// Takes a whole definition as an object array and hands it to setDefinition in the
				// base class.
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				public ShouldBeOneOfAttribute(object[] values) : this()
				{
					this.setDefinition(values);
				}
				
				// Tells the base class which annotation type this attribute represents; both
				// public constructors chain here first.
				private ShouldBeOneOfAttribute() : base(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf>.Value)
				{
				}
				
				// Stores the .NET enum array under the key "status", the same key the interface
				// method status() reads.
				[global::IKVM.Attributes.HideFromJava]
				public ShouldBeOneOfAttribute(global::be.recipe.api.reservation.Reservation.Status.__Enum[] status) : this()
				{
					this.setValue("status", ((object)(status)));
				}
				
				// Uses a cast, so a stored value that is not a string makes this fail, whereas the
				// message property uses as and yields null.
				string global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.message()
				{
					return ((string)(this.getValue("message")));
				}
				
				// Settable from attribute syntax; assigning it replaces the value stored under
				// "message".
				[global::IKVM.Attributes.HideFromJava]
				public string message
				{
					[global::IKVM.Attributes.HideFromJava]
					get
					{
						return this.getValue("message") as string;
					}
					
					[global::IKVM.Attributes.HideFromJava]
					set
					{
						this.setValue("message", ((object)(value)));
					}
				}
				
				global::be.recipe.api.reservation.Reservation.Status[] global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.status()
				{
					return ((global::be.recipe.api.reservation.Reservation.Status[])(this.getValue("status")));
				}
				
				// groups and payload are read as Java Class arrays by the interface methods and as
				// System.Type arrays by the properties, each pair through the same stored entry.
				global::java.lang.Class[] global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.groups()
				{
					return ((global::java.lang.Class[])(this.getValue("groups")));
				}
				
				[global::IKVM.Attributes.HideFromJava]
				public global::System.Type[] groups
				{
					[global::IKVM.Attributes.HideFromJava]
					get
					{
						return this.getValue("groups") as global::System.Type[];
					}
					
					[global::IKVM.Attributes.HideFromJava]
					set
					{
						this.setValue("groups", ((object)(value)));
					}
				}
				
				global::java.lang.Class[] global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.payload()
				{
					return ((global::java.lang.Class[])(this.getValue("payload")));
				}
				
				[global::IKVM.Attributes.HideFromJava]
				public global::System.Type[] payload
				{
					[global::IKVM.Attributes.HideFromJava]
					get
					{
						return this.getValue("payload") as global::System.Type[];
					}
					
					[global::IKVM.Attributes.HideFromJava]
					set
					{
						this.setValue("payload", ((object)(value)));
					}
				}
			}
			
			/// <summary>
			/// Bean Validation constraint kept at runtime and allowed on fields; it is inherited
			/// and documented, and validation of an annotated field is handed to the Validator
			/// class named in validatedBy.
			/// </summary>
			[global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.reservation.Reservation$Status$ShouldBeOneOf$Validator")]
			[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
			[global::IKVM.Attributes.AnnotationAttributeAttribute("be.recipe.api.reservation.Reservation+Status+ShouldBeOneOfAttribute")]
			[global::java.lang.annotation.InheritedAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Inherited;" })]
			[global::java.lang.annotation.DocumentedAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Documented;" })]
			[global::java.lang.annotation.RetentionAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Retention;", "value", new object[] { (byte)101, "Ljava/lang/annotation/RetentionPolicy, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "RUNTIME" } })]
			[global::java.lang.annotation.TargetAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Target;", "value", new object[] { (byte)91, new object[] { (byte)101, "Ljava/lang/annotation/ElementType, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } } })]
			[global::IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/reservation/Reservation$Status$ShouldBeOneOf$Validator;" } } })]
			[global::IKVM.Attributes.Implements(new string[] { "java.lang.annotation.Annotation" })]
			public interface ShouldBeOneOf : global::java.lang.annotation.Annotation
			{
				// The default message key equals status_should_not_be_x, so a violation with no
				// explicit message is reported under that key.
				[global::IKVM.Attributes.AnnotationDefault("reservation.status.should.not.be.%s")]
				string message();
				
				// Has no default, so each use of the annotation must list the statuses it allows.
				global::be.recipe.api.reservation.Reservation.Status[] status();
				
				// Bean Validation expects groups and payload on every constraint; both have
				// defaults here, so uses may leave them out.
				[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
				[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<*>;")]
				global::java.lang.Class[] groups();
				
				[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
				[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
				global::java.lang.Class[] payload();
			}
			
			/// <summary>
			/// Names appear in ordinal order, so (int)__Enum.FULFILLED is 6; the
			/// ShouldBeOneOfAttribute constructor takes arrays of these.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.HideFromJava]
			public enum __Enum
			{
				REQUESTED_WITHOUT_COMMITMENT,
				REQUESTED,
				ACCEPTED,
				REJECTED,
				CANCELLATION_REQUESTED,
				CANCELLED,
				FULFILLED,
			}
		}
		
		/// <summary>
		/// Exists only as a parameter type that selects Comparator's internal constructor; no
		/// instance can be created, because its constructor throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal class SyntheticAccessor : global::java.lang.Object
		{
			internal SyntheticAccessor()
			{
				throw null;
			}
		}
	}
}
