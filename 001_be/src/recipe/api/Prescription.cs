/*
 * Defines the prescription model of the recipe API: an interface that exposes a prescription's
 * parties, type, status, dates and optional reservation, along with the message keys used when a
 * request about a prescription is rejected. Abstract holds those values in mutable fields filled
 * through setters. Encrypted.Simple adds encrypted bytes and a key, and PlainText.Simple adds text
 * content. Wrapper and its two subtypes forward each call to a prescription they hold. The
 * Specification classes are input forms whose NotNull fields are checked by Bean Validation, with
 * copy constructors that carry fields from one form to the next. Status is a Java-style enum whose
 * static transition map decides which status changes are allowed and which statuses are final.
 */
#pragma warning disable CS1591

namespace be.recipe.api
{
	using System;
	using global::org.threeten.bp;
	using global::java.util;
	using global::ikvm.@internal;
	using global::IKVM.Attributes;

	/// <summary>
	/// A prescription is both a registered item and a status response, so any implementation must
	/// also satisfy those two contracts; the Implements attribute lists the same two interfaces by
	/// their Java names.
	/// </summary>
	[Implements(new string[]
		{
			"be.recipe.api.Registered",
			"be.recipe.api.GetPrescriptionStatusResponse"
		})]
	public interface Prescription : global::be.recipe.api.Registered, global::be.recipe.api.GetPrescriptionStatusResponse
	{
		// Message key returned when a prescription id does not match any stored prescription; the
		// constants below are keys like this one, not display text.
		public const string not_found = "error.prescription.rid.unknown";

		// Carries a %s placeholder, so a caller has to format it with the expected status before
		// using it; it is also the default message of the ShouldBe constraint.
		public const string status_should_be_x = "status.should.be.%s";

		// Carries a %s placeholder like status_should_be_x and is the default message of the
		// ShouldNotBe constraint; the legacy key below has no placeholder.
		public const string status_should_not_be_x = "status.should.not.be.%s";

		public const string status_should_not_be_x_legacy = "error.request.prescription.status";

		public const string not_status_with_updater = "error.request.prescription.status2";

		public const string illegal_access = "error.getPrescription.illegalaccess";

		public const string delivery_in_progress = "prescription.not.available.for.delivery";

		public const string vision_incompatible_with_reservation = "error.vision.reservation.notcompatible1";

		// Unlike its neighbours this key has no error prefix, so code matching on an "error."
		// prefix will not match it.
		public const string reserved = "reserved";

		public const string expired = "error.prescription.expired";

		public const string in_process = "error.updatePrescriptionStatus.locked";

		public const string expirationdate_required = "error.validation.expirationdate1";

		public const string expirationdate_too_far_in_future = "error.validation.expirationdate2";

		public const string expirationdate_already_passed = "error.validation.expirationdate3";

		public const string expirationdate_invalid_format = "error.validation.expirationdate4";

		public const string mandate_required = "error.missing.patient.relation";

		public const string permission_required_to_prescribe = "error.permission.required.to.prescribe.medication";

		// The accessors below are the read-only view of a prescription; the Abstract class
		// supplies the setters that fill them.
		global::be.recipe.api.prescriber.Prescriber prescriber();

		global::be.recipe.api.patient.Patient patient();

		global::be.recipe.api.Prescription.Type type();

		bool feedbackAllowed();

		global::be.recipe.api.executor.ExecutorViewer visibleToExecutors();

		global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers();

		global::be.recipe.api.Prescription.Status status();

		global::be.recipe.api.Actor.ID statusUpdater();

		global::be.recipe.api.executor.Executor executor();

		// Returns a java8.util Optional rather than a nullable value, so a missing reservation is
		// an empty Optional.
		global::java8.util.Optional reservation();

		global::org.threeten.bp.LocalDateTime creationDate();

		global::org.threeten.bp.LocalDate expirationDate();

		// Typed wrapper around a prescription id string; the private constructor means instances
		// come only through the nested Factory, which is handed to ExtendableString.construct.
		public class RID : global::be.recipe.api.text.ExtendableString
		{
			/// <summary>
			/// Passes the raw id and a new factory to ExtendableString.construct and casts what it
			/// returns to RID.
			/// </summary>
			public static global::be.recipe.api.Prescription.RID prescriptionID(string id)
			{
				return (global::be.recipe.api.Prescription.RID)be.recipe.api.text.ExtendableString.construct(id, new RID.Factory());
			}

			private RID(string s) : base(s)
			{
			}

			/// <summary>
			/// Only this nested class can reach the private constructor, which is why construction
			/// goes through it.
			/// </summary>
			internal class Factory : global::java.lang.Object, global::java8.util.function.Function
			{
				public virtual global::be.recipe.api.Prescription.RID apply(string value)
				{
					return new global::be.recipe.api.Prescription.RID(value);
				}

				/// <summary>
				/// Untyped entry point of the Function interface: it casts the argument to string
				/// and delegates, so a non-string argument throws InvalidCastException.
				/// </summary>
				public virtual object apply(object value)
				{
					return this.apply((string)value);
				}
			}
		}

		// Typed wrapper around a prescription type string, built the same way as RID through a
		// private constructor and a nested Factory.
		public class Type : global::be.recipe.api.text.ExtendableString
		{
			public static global::be.recipe.api.Prescription.Type prescriptionType(string it)
			{
				return (global::be.recipe.api.Prescription.Type)be.recipe.api.text.ExtendableString.construct(it, new Type.Factory());
			}

			private Type(string s) : base(s)
			{
			}

			internal class Factory : global::java.lang.Object, global::java8.util.function.Function
			{
				public virtual global::be.recipe.api.Prescription.Type apply(string value)
				{
					return new global::be.recipe.api.Prescription.Type(value);
				}

				public virtual object apply(object value)
				{
					return this.apply((string)value);
				}
			}
		}

		// A prescription whose content is carried as encrypted bytes together with a key instead
		// of readable text.
		public interface Encrypted : global::be.recipe.api.Prescription
		{
			/// <summary>
			/// Mutable encrypted prescription built with encrypted() and then filled through
			/// setters; the base fields come from Abstract.
			/// </summary>
			public class Simple : global::be.recipe.api.Prescription.Abstract, global::be.recipe.api.Prescription.Encrypted
			{
				private byte[] _encryptedContent;

				private string _encryptionKey;

				public Simple() : base()
				{
				}

				public static global::be.recipe.api.Prescription.Encrypted.Simple encrypted()
				{
					return new global::be.recipe.api.Prescription.Encrypted.Simple();
				}

				/// <summary>
				/// Hides Abstract.rid(RID) so fluent chains keep the Simple type; the cast holds
				/// because the base method returns this.
				/// </summary>
				public new virtual global::be.recipe.api.Prescription.Encrypted.Simple rid(global::be.recipe.api.Prescription.RID rid)
				{
					return (global::be.recipe.api.Prescription.Encrypted.Simple)base.rid(rid);
				}

				public virtual byte[] encryptedContent()
				{
					return this._encryptedContent;
				}

				public virtual string encryptionKey()
				{
					return this._encryptionKey;
				}

				public virtual void setEncryptedContent(byte[] encryptedContent)
				{
					this._encryptedContent = encryptedContent;
				}

				public virtual void setEncryptionKey(string encryptionKey)
				{
					this._encryptionKey = encryptionKey;
				}
			}

			/// <summary>
			/// Forwards the encrypted accessors to the wrapped target; the constructor accepts only
			/// an Encrypted target, so the casts in the methods below hold as long as target is not
			/// replaced.
			/// </summary>
			public class Wrapper : global::be.recipe.api.Prescription.Wrapper, global::be.recipe.api.Prescription.Encrypted
			{
				public Wrapper(global::be.recipe.api.Prescription.Encrypted target) : base(target)
				{
				}

				public virtual byte[] encryptedContent()
				{
					return ((global::be.recipe.api.Prescription.Encrypted)base.target).encryptedContent();
				}

				public virtual string encryptionKey()
				{
					return ((global::be.recipe.api.Prescription.Encrypted)base.target).encryptionKey();
				}
			}

			/// <summary>
			/// Input form for an encrypted prescription; both added fields carry a NotNull
			/// constraint on top of those declared in the base Specification.
			/// </summary>
			public class Specification : global::be.recipe.api.Prescription.Specification
			{
				[DynamicAnnotation(new object[]
				{
					(byte)64,
					"Ljavax/validation/constraints/NotNull;"
				})]
				public byte[] encryptedContent;

				[DynamicAnnotation(new object[]
				{
					(byte)64,
					"Ljavax/validation/constraints/NotNull;"
				})]
				public string encryptionKeyId;

				/// <summary>
				/// Copies only the base fields, so encryptedContent and encryptionKeyId stay null
				/// and must be set afterwards or validation fails.
				/// </summary>
				public Specification(global::be.recipe.api.Prescription.Specification spec) : base(spec)
				{
				}

				public Specification() : base()
				{
				}

				/// <summary>
				/// With an Encrypted.Specification argument C# picks this overload over the base
				/// one, so the two encryption fields are copied as well.
				/// </summary>
				public Specification(global::be.recipe.api.Prescription.Encrypted.Specification spec) : base(spec)
				{
					this.encryptedContent = spec.encryptedContent;
					this.encryptionKeyId = spec.encryptionKeyId;
				}
			}

			byte[] encryptedContent();

			string encryptionKey();
		}

		// Plain field-backed implementation: each getter returns what its setter last stored, and
		// fields never set stay null, or false for feedbackAllowed.
		public class Abstract : global::java.lang.Object, global::be.recipe.api.Prescription
		{
			private global::be.recipe.api.Prescription.RID _rid;

			private global::be.recipe.api.prescriber.Prescriber _prescriber;

			private global::be.recipe.api.patient.Patient _patient;

			private LocalDateTime _creationDate;

			private LocalDate _expirationDate;

			private bool _feedbackAllowed;

			private global::be.recipe.api.Prescription.Type _type;

			private global::be.recipe.api.executor.ExecutorViewer _visibleToExecutors;

			private global::be.recipe.api.prescriber.VisionOtherPrescribers _visionOtherPrescribers;

			private global::be.recipe.api.Prescription.Status _status;

			private global::be.recipe.api.Actor.ID _statusUpdater;

			private global::be.recipe.api.executor.Executor _executor;

			/// <summary>
			/// Stored as a nullable reference; reservation() below wraps it in an Optional.
			/// </summary>
			private global::be.recipe.api.reservation.Reservation _reservation;

			public virtual void setRid(global::be.recipe.api.Prescription.RID rid)
			{
				this._rid = rid;
			}

			public virtual void setPrescriber(global::be.recipe.api.prescriber.Prescriber prescriber)
			{
				this._prescriber = prescriber;
			}

			public virtual void setPatient(global::be.recipe.api.patient.Patient patient)
			{
				this._patient = patient;
			}

			public virtual void setCreationDate(LocalDateTime creationDate)
			{
				this._creationDate = creationDate;
			}

			public virtual void setFeedbackAllowed(bool feedbackAllowed)
			{
				int num = feedbackAllowed ? 1 : 0;
				this._feedbackAllowed = (num != 0);
			}

			public virtual void setExpirationDate(LocalDate expirationDate)
			{
				this._expirationDate = expirationDate;
			}

			public virtual void setVisibleToExecutors(global::be.recipe.api.executor.ExecutorViewer visibleToExecutors)
			{
				this._visibleToExecutors = visibleToExecutors;
			}

			public virtual void setVisionOtherPrescribers(global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers)
			{
				this._visionOtherPrescribers = visionOtherPrescribers;
			}

			public virtual void setReservation(global::be.recipe.api.reservation.Reservation reservation)
			{
				this._reservation = reservation;
			}

			public virtual void setStatus(global::be.recipe.api.Prescription.Status status)
			{
				this._status = status;
			}

			public Abstract() : base()
			{
			}

			/// <summary>
			/// Fluent form of setRid that returns this so calls can be chained; subclasses hide it
			/// to return their own type.
			/// </summary>
			public virtual global::be.recipe.api.Prescription.Abstract rid(global::be.recipe.api.Prescription.RID rid)
			{
				this.setRid(rid);
				return this;
			}

			public virtual void setStatusUpdater(global::be.recipe.api.Actor.ID statusUpdater)
			{
				this._statusUpdater = statusUpdater;
			}

			public virtual void setType(global::be.recipe.api.Prescription.Type type)
			{
				this._type = type;
			}

			public virtual global::be.recipe.api.Prescription.RID rid()
			{
				return this._rid;
			}

			public virtual global::be.recipe.api.prescriber.Prescriber prescriber()
			{
				return this._prescriber;
			}

			public virtual global::be.recipe.api.patient.Patient patient()
			{
				return this._patient;
			}

			public virtual global::be.recipe.api.Prescription.Type type()
			{
				return this._type;
			}

			public virtual LocalDateTime creationDate()
			{
				return this._creationDate;
			}

			public virtual LocalDate expirationDate()
			{
				return this._expirationDate;
			}

			public virtual bool feedbackAllowed()
			{
				return this._feedbackAllowed;
			}

			public virtual global::be.recipe.api.executor.ExecutorViewer visibleToExecutors()
			{
				return this._visibleToExecutors;
			}

			public virtual global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers()
			{
				return this._visionOtherPrescribers;
			}

			public virtual global::be.recipe.api.Prescription.Status status()
			{
				return this._status;
			}

			public virtual global::be.recipe.api.Actor.ID statusUpdater()
			{
				return this._statusUpdater;
			}

			public virtual global::be.recipe.api.executor.Executor executor()
			{
				return this._executor;
			}

			/// <summary>
			/// ofNullable turns an unset reservation into an empty Optional rather than null,
			/// unlike the other getters, which return null when unset.
			/// </summary>
			public virtual global::java8.util.Optional reservation()
			{
				return global::java8.util.Optional.ofNullable(this._reservation);
			}

			public virtual void setExecutor(global::be.recipe.api.executor.Executor executor)
			{
				this._executor = executor;
			}
		}

		// A prescription whose content is readable text.
		public interface PlainText : global::be.recipe.api.Prescription
		{
			/// <summary>
			/// Mutable plain-text prescription; content stays null until setContent is called.
			/// </summary>
			public class Simple : global::be.recipe.api.Prescription.Abstract, global::be.recipe.api.Prescription.PlainText
			{
				private string _content;

				public virtual string content()
				{
					return this._content;
				}

				public virtual void setContent(string content)
				{
					this._content = content;
				}

				public Simple() : base()
				{
				}
			}

			/// <summary>
			/// Adds content() forwarding to the base Wrapper; the constructor accepts only a
			/// PlainText target, so the cast in content() holds.
			/// </summary>
			[Implements(new string[]
			{
				"be.recipe.api.Prescription$PlainText"
			})]
			public class Wrapper : global::be.recipe.api.Prescription.Wrapper, global::be.recipe.api.Prescription.PlainText
			{
				public Wrapper(global::be.recipe.api.Prescription.PlainText target) : base(target)
				{
				}

				public virtual string content()
				{
					return ((global::be.recipe.api.Prescription.PlainText)base.target).content();
				}
			}

			/// <summary>
			/// Input form for a plain-text prescription; content has no NotNull constraint, unlike
			/// the encryption fields of Encrypted.Specification.
			/// </summary>
			public class Specification : global::be.recipe.api.Prescription.Specification
			{
				public string content;

				public Specification() : base()
				{
				}
			}

			string content();
		}

		// Java-style enum of six prescription states; the ordinals follow declaration order, 0 for
		// NotDelivered through 5 for Expired.
		[Serializable]
		public sealed class Status : global::java.lang.Enum
		{
			/// <summary>
			/// Field-level Bean Validation constraint, kept at runtime and checked by the Validator
			/// named in the Constraint attribute, that rejects a status found in the listed set.
			/// </summary>
			[global::java.lang.annotation.Documented(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Documented;"
			})]
			[Implements(new string[]
			{
				"java.lang.annotation.Annotation"
			})]
			[global::java.lang.annotation.Target(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Target;",
				"value",
				new object[]
				{
					(byte)91,
					new object[]
					{
						(byte)101,
						"Ljava/lang/annotation/ElementType, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;",
						"FIELD"
					}
				}
			})]
			[global::java.lang.annotation.Retention(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Retention;",
				"value",
				new object[]
				{
					(byte)101,
					"Ljava/lang/annotation/RetentionPolicy, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;",
					"RUNTIME"
				}
			})]
			[DynamicAnnotation(new object[]
			{
				(byte)64,
				"Ljavax/validation/Constraint;",
				"validatedBy",
				new object[]
				{
					(byte)91,
					new object[]
					{
						(byte)99,
						"Lbe/recipe/api/Prescription$Status$ShouldNotBe$Validator;"
					}
				}
			})]
			[global::java.lang.annotation.Inherited(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Inherited;"
			})]
			public interface ShouldNotBe : global::java.lang.annotation.Annotation
			{
				[AnnotationDefault("status.should.not.be.%s")]
				string message();

				// Array of forbidden statuses, whereas ShouldBe below takes a single required
				// status.
				global::be.recipe.api.Prescription.Status[] status();

				[Signature("()[Ljava/lang/Class<*>;")]
				[AnnotationDefault(new object[]
				{
					(byte)91
				})]
				global::java.lang.Class[] groups();

				[Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
				[AnnotationDefault(new object[]
				{
					(byte)91
				})]
				global::java.lang.Class[] payload();
			}

			/// <summary>
			/// Field-level Bean Validation constraint, kept at runtime and checked by its own
			/// Validator, that demands one specific status.
			/// </summary>
			[global::java.lang.annotation.Documented(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Documented;"
			})]
			[Implements(new string[]
			{
				"java.lang.annotation.Annotation"
			})]
			[global::java.lang.annotation.Target(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Target;",
				"value",
				new object[]
				{
					(byte)91,
					new object[]
					{
						(byte)101,
						"Ljava/lang/annotation/ElementType, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;",
						"FIELD"
					}
				}
			})]
			[global::java.lang.annotation.Retention(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Retention;",
				"value",
				new object[]
				{
					(byte)101,
					"Ljava/lang/annotation/RetentionPolicy, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;",
					"RUNTIME"
				}
			})]
			[DynamicAnnotation(new object[]
			{
				(byte)64,
				"Ljavax/validation/Constraint;",
				"validatedBy",
				new object[]
				{
					(byte)91,
					new object[]
					{
						(byte)99,
						"Lbe/recipe/api/Prescription$Status$ShouldBe$Validator;"
					}
				}
			})]
			[global::java.lang.annotation.Inherited(new object[]
			{
				(byte)64,
				"Ljava/lang/annotation/Inherited;"
			})]
			public interface ShouldBe : global::java.lang.annotation.Annotation
			{
				[AnnotationDefault("status.should.be.%s")]
				string message();

				global::be.recipe.api.Prescription.Status status();

				[Signature("()[Ljava/lang/Class<*>;")]
				[AnnotationDefault(new object[]
				{
					(byte)91
				})]
				global::java.lang.Class[] groups();

				[Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
				[AnnotationDefault(new object[]
				{
					(byte)91
				})]
				global::java.lang.Class[] payload();
			}

			/// <summary>
			/// Maps each non-final status to the statuses it may move to: NotDelivered may go only
			/// to InProcess, and InProcess may go back to NotDelivered or on to Delivered; no other
			/// status has an entry.
			/// </summary>
			internal class TransitionMap : HashMap
			{
				internal TransitionMap()
				{
					this.put(Prescription.Status._notDelivered, Collections.singletonList(Prescription.Status._inProcess));
					this.put(Prescription.Status._inProcess, Arrays.asList(new Prescription.Status[]
					{
						Prescription.Status._notDelivered,
						Prescription.Status._delivered
					}));
				}
			}

			/// <summary>
			/// The static properties below expose the enum constants to .NET callers and are hidden
			/// from the Java side.
			/// </summary>
			public static Prescription.Status NotDelivered
			{
				[HideFromJava]
				get
				{
					return Prescription.Status._notDelivered;
				}
			}

			public static Prescription.Status InProcess
			{
				[HideFromJava]
				get
				{
					return Prescription.Status._inProcess;
				}
			}

			public static Prescription.Status Delivered
			{
				[HideFromJava]
				get
				{
					return Prescription.Status._delivered;
				}
			}

			public static Prescription.Status Revoked
			{
				[HideFromJava]
				get
				{
					return Prescription.Status._revoked;
				}
			}

			public static Prescription.Status Archived
			{
				[HideFromJava]
				get
				{
					return Prescription.Status._archived;
				}
			}

			public static Prescription.Status Expired
			{
				[HideFromJava]
				get
				{
					return Prescription.Status._expired;
				}
			}

			internal static Prescription.Status _notDelivered;

			internal static Prescription.Status _inProcess;

			internal static Prescription.Status _delivered;

			internal static Prescription.Status _revoked;

			internal static Prescription.Status _archived;

			internal static Prescription.Status _expired;

			/// <summary>
			/// Shared read-only lookup for transitionsTo and notFinal; it is built once, in the
			/// static constructor.
			/// </summary>
			private static Map transitionMap;

			private static Prescription.Status[] _values;

			/// <summary>
			/// The six constants must be assigned before TransitionMap is built, because its
			/// constructor reads them; built earlier, it would store null keys and values and every
			/// transition lookup would fail.
			/// </summary>
			static Status()
			{
				Prescription.Status._notDelivered = new Prescription.Status("NotDelivered", 0);
				Prescription.Status._inProcess = new Prescription.Status("InProcess", 1);
				Prescription.Status._delivered = new Prescription.Status("Delivered", 2);
				Prescription.Status._revoked = new Prescription.Status("Revoked", 3);
				Prescription.Status._archived = new Prescription.Status("Archived", 4);
				Prescription.Status._expired = new Prescription.Status("Expired", 5);
				Prescription.Status._values = Prescription.Status.createValues();
				Prescription.Status.transitionMap = new Prescription.Status.TransitionMap();
			}

			private Status(string name, int num) : base(name, num)
			{
			}

			/// <summary>
			/// Looks the constant up by its exact name, such as "InProcess"; as in Java, an unknown
			/// name is rejected with an exception.
			/// </summary>
			public static Prescription.Status valueOf(string name)
			{
				return (Prescription.Status)global::java.lang.Enum.valueOf(ClassLiteral<Prescription.Status>.Value, name);
			}

			private static Prescription.Status[] createValues()
			{
				return new Prescription.Status[]
				{
					Prescription.Status._notDelivered,
					Prescription.Status._inProcess,
					Prescription.Status._delivered,
					Prescription.Status._revoked,
					Prescription.Status._archived,
					Prescription.Status._expired
				};
			}

			/// <summary>
			/// Returns a copy of the array, so callers can reorder or overwrite it without changing
			/// the shared _values.
			/// </summary>
			public static Prescription.Status[] values()
			{
				return (Prescription.Status[])Prescription.Status._values.Clone();
			}

			/// <summary>
			/// A status always transitions to itself, otherwise only to entries in its map list;
			/// for example, InProcess to Delivered is true, and Delivered to NotDelivered finds no
			/// key, falls back to the empty list and returns false.
			/// </summary>
			public bool transitionsTo(Prescription.Status status)
			{
				bool result;
				// Optional.ofNullable with orElse(emptyList) covers statuses that have no map
				// entry, so the contains call never runs on null.
				if (this != status && !((List)global::java8.util.Optional.ofNullable(Prescription.Status.transitionMap.get(this)).orElse(Collections.emptyList())).contains(status))
				{
					result = false;
				}
				else
				{
					result = true;
				}
				return result;
			}

			/// <summary>
			/// True only for NotDelivered and InProcess, the two keys of the transition map;
			/// Delivered, Revoked, Archived and Expired count as final.
			/// </summary>
			public bool notFinal()
			{
				return Prescription.Status.transitionMap.containsKey(this);
			}
		}

		// Java-style enum of two attribute names, prescriptionDate and
		// reservationModificationDate, with ordinals 0 and 1.
		[Serializable]
		public sealed class Attribute : global::java.lang.Enum
		{
			public static Prescription.Attribute prescriptionDate
			{
				[HideFromJava]
				get
				{
					return Prescription.Attribute._prescriptionDate;
				}
			}

			public static Prescription.Attribute reservationModificationDate
			{
				[HideFromJava]
				get
				{
					return Prescription.Attribute._reservationModificationDate;
				}
			}

			private static Prescription.Attribute[] _values;

			internal static Prescription.Attribute _prescriptionDate;

			internal static Prescription.Attribute _reservationModificationDate;

			/// <summary>
			/// _values is filled after both constants are assigned, so values() never holds nulls.
			/// </summary>
			static Attribute()
			{
				Prescription.Attribute._prescriptionDate = new Prescription.Attribute("prescriptionDate", 0);
				Prescription.Attribute._reservationModificationDate = new Prescription.Attribute("reservationModificationDate", 1);
				Prescription.Attribute._values = Prescription.Attribute.createValues();
			}

			public static Prescription.Attribute[] values()
			{
				return (Prescription.Attribute[])Prescription.Attribute._values.Clone();
			}

			private Attribute(string name, int num) : base(name, num)
			{
			}

			private static Prescription.Attribute[] createValues()
			{
				return new Prescription.Attribute[]
				{
					Prescription.Attribute._prescriptionDate,
					Prescription.Attribute._reservationModificationDate
				};
			}

			public static Prescription.Attribute valueOf(string name)
			{
				return (Prescription.Attribute)global::java.lang.Enum.valueOf(ClassLiteral<Prescription.Attribute>.Value, name);
			}
		}

		// Groups product-related types; Code is a typed product code string built like RID.
		public interface Product
		{
			public class Code : global::be.recipe.api.text.ExtendableString
			{
				/// <summary>
				/// Builds the code through ExtendableString.construct with a nested Factory, the
				/// only path to the private constructor.
				/// </summary>
				public static global::be.recipe.api.Prescription.Product.Code productCode(string value)
				{
					return (global::be.recipe.api.Prescription.Product.Code)be.recipe.api.text.ExtendableString.construct(value, new Code.Factory());
				}

				private Code(string s) : base(s)
				{
				}

				internal class Factory : global::java.lang.Object, global::java8.util.function.Function
				{
					public virtual global::be.recipe.api.Prescription.Product.Code apply(string value)
					{
						return new global::be.recipe.api.Prescription.Product.Code(value);
					}

					public virtual object apply(object value)
					{
						return this.apply((string)value);
					}
				}
			}
		}

		// Callback with five process overloads, one per kind of value; C# picks the overload from
		// the static type of the argument at the call.
		public interface OnContent
		{
			void process(global::be.recipe.api.patient.Patient.ID pid);

			void process(global::be.recipe.api.executor.Executor.ID eid);

			void process(global::be.recipe.api.executor.Executor.All ea);

			void process(global::be.recipe.api.prescriber.PrescriberType pt);

			void process(global::be.recipe.api.prescriber.Prescriber p);
		}

		// Base input form for creating a prescription; patient and type carry NotNull constraints,
		// and the other fields may stay unset.
		public abstract class Specification : global::java.lang.Object
		{
			[DynamicAnnotation(new object[]
			{
				(byte)64,
				"Ljavax/validation/constraints/NotNull;"
			})]
			public global::be.recipe.api.patient.Patient patient;

			public bool feedbackAllowed;

			[DynamicAnnotation(new object[]
			{
				(byte)64,
				"Ljavax/validation/constraints/NotNull;"
			})]
			public global::be.recipe.api.Prescription.Type type;

			/// <summary>
			/// productCode has no counterpart in the Abstract model and appears only in the
			/// specification forms.
			/// </summary>
			public global::be.recipe.api.Prescription.Product.Code productCode;

			public global::be.recipe.api.executor.ExecutorViewer visibleToExecutor;

			public global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers;

			public LocalDate expirationDate;

			public Specification() : base()
			{
			}

			/// <summary>
			/// Copies all seven fields by reference, so the copy shares the patient, type and other
			/// objects with the source form.
			/// </summary>
			public Specification(global::be.recipe.api.Prescription.Specification spec)
			{
				this.type = spec.type;
				this.patient = spec.patient;
				this.productCode = spec.productCode;
				this.expirationDate = spec.expirationDate;
				this.feedbackAllowed = spec.feedbackAllowed;
				this.visibleToExecutor = spec.visibleToExecutor;
				this.visionOtherPrescribers = spec.visionOtherPrescribers;
			}
		}

		// Delegating base class: each accessor here forwards to _target, so a subclass overrides
		// only the calls it wants to change.
		public class Wrapper : global::java.lang.Object, global::be.recipe.api.Prescription
		{
			/// <summary>
			/// Set once, by the constructor; there is no null check, so a null target makes every
			/// forwarded call throw NullReferenceException.
			/// </summary>
			internal global::be.recipe.api.Prescription _target;

			public Wrapper(global::be.recipe.api.Prescription target) : base()
			{
				this._target = target;
			}

			public virtual global::be.recipe.api.Prescription.RID rid()
			{
				return this._target.rid();
			}

			public virtual global::be.recipe.api.prescriber.Prescriber prescriber()
			{
				return this._target.prescriber();
			}

			public virtual global::be.recipe.api.patient.Patient patient()
			{
				return this._target.patient();
			}

			public virtual global::be.recipe.api.Prescription.Type type()
			{
				return this._target.type();
			}

			public virtual LocalDateTime creationDate()
			{
				return this._target.creationDate();
			}

			public virtual LocalDate expirationDate()
			{
				return this._target.expirationDate();
			}

			public virtual bool feedbackAllowed()
			{
				return this._target.feedbackAllowed();
			}

			public virtual global::be.recipe.api.executor.ExecutorViewer visibleToExecutors()
			{
				return this._target.visibleToExecutors();
			}

			public virtual global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers()
			{
				return this._target.visionOtherPrescribers();
			}

			public virtual global::be.recipe.api.Prescription.Status status()
			{
				return this._target.status();
			}

			public virtual global::be.recipe.api.Actor.ID statusUpdater()
			{
				return this._target.statusUpdater();
			}

			public virtual global::be.recipe.api.executor.Executor executor()
			{
				return this._target.executor();
			}

			/// <summary>
			/// Returns the target's Optional unchanged, so an empty reservation stays empty.
			/// </summary>
			public virtual global::java8.util.Optional reservation()
			{
				return this._target.reservation();
			}

			/// <summary>
			/// Lets subclasses reach the wrapped prescription, as the Encrypted and PlainText
			/// wrappers do for their casts; the private setter means subclasses cannot replace it.
			/// </summary>
			protected internal global::be.recipe.api.Prescription target
			{
				[HideFromJava]
				get
				{
					return this._target;
				}
				[HideFromJava]
				private set
				{
					this._target = value;
				}
			}
		}
	}
}
#pragma warning restore CS1591
