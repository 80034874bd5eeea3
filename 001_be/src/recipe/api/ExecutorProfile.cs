/*
 * Defines the executor profile contract, three implementations of it and two Java-style enums that
 * describe an executor's reservation and contact settings. Default answers from a fixed executor
 * ID, with reservations always enabled and any channel allowed. Simple keeps all three values in
 * mutable fields that are set through chained setters. Wrapper forwards each call to another
 * profile. ReservationFeature and CommunicationChannelSpecification each build their constants
 * once in a static constructor and expose them by property, by name through valueOf, and as a
 * fresh array through values(). ReservationFeature also carries an Equals constraint that checks a
 * field against an expected feature.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
#pragma warning disable 109

namespace be.recipe.api
{
	/// <summary>
	/// The interface extends three response types, so one profile object can answer the patient
	/// executor-profile query, the patient reservation-profile query and the executor's own profile
	/// query.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]{"be.recipe.api.patient.GetExecutorProfile$Response", "be.recipe.api.executor.GetProfile$Response"})]
	public interface ExecutorProfile : global::be.recipe.api.patient.GetExecutorProfile.Response, global::be.recipe.api.patient.GetReservationProfile.Response, global::be.recipe.api.executor.GetProfile.Response
	{
		// Identifies the executor the profile describes; Simple returns null here until
		// executorId(id) has been called.
		global::be.recipe.api.executor.Executor.ID executorId();
		// Tells whether reservations are on for this executor; Default always answers enabled.
		ExecutorProfile.ReservationFeature reservationFeature();
		// Gives the contact channel required by the executor; Default always answers ANY.
		ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification();
		// Message key for illegal access to an executor profile; __Fields repeats the same text,
		// so a change here must be made there too.
		public const string illegal_access = "illegal.access.executor.profile";
		// Profile whose only state is the executor ID, set once by the constructor; the other two
		// answers are constants that do not depend on it.
		[global::IKVM.Attributes.Implements(new string[]{"be.recipe.api.ExecutorProfile"})]
		public class Default : global::java.lang.Object, global::be.recipe.api.ExecutorProfile, global::be.recipe.api.patient.GetExecutorProfile.Response, global::be.recipe.api.patient.GetReservationProfile.Response, global::be.recipe.api.executor.GetProfile.Response
		{
			// Assigned only in the constructor; a null ID is stored as given and returned
			// unchanged by executorId().
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private global::be.recipe.api.executor.Executor.ID id;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{39, 104, 103})]
			public Default(global::be.recipe.api.executor.Executor.ID executorId) : base()
			{
				this.id = executorId;
			}
			// Static factory with the same effect as the constructor; each call returns a new
			// instance, so two results for the same ID are distinct objects.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(86)]
			public static global::be.recipe.api.ExecutorProfile.Default get(global::be.recipe.api.executor.Executor.ID executorId)
			{
				return new global::be.recipe.api.ExecutorProfile.Default(executorId);
			}
			public virtual global::be.recipe.api.executor.Executor.ID executorId()
			{
				return id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(100)]
			public virtual global::be.recipe.api.ExecutorProfile.ReservationFeature reservationFeature()
			{
				// Returns the shared enabledValue constant, so callers can compare the result with
				// == against ReservationFeature.enabled.
				return global::be.recipe.api.ExecutorProfile.ReservationFeature.enabledValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(105)]
			public virtual global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification()
			{
				return global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification.anyValue;
			}
		}
		// Java-style enum with two constants, disabled (ordinal 0) and enabled (ordinal 1);
		// because the constructor is private, these two static instances are the only ones.
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
		[global::System.Serializable]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/api/ExecutorProfile$ReservationFeature;>;")]
		public sealed class ReservationFeature : global::java.lang.Enum
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.ExecutorProfile.ReservationFeature disabledValue;
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.ExecutorProfile.ReservationFeature enabledValue;
			/// <summary>
			/// Master array in declaration order; it stays private and is handed out only as a copy
			/// by values().
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::be.recipe.api.ExecutorProfile.ReservationFeature[] allValues;
			/// <summary>
			/// Looks a constant up by its exact name through java.lang.Enum.valueOf: "enabled"
			/// gives enabledValue, while a name that matches no constant, such as "ENABLED", throws
			/// IllegalArgumentException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(29)]
			public static global::be.recipe.api.ExecutorProfile.ReservationFeature valueOf(string name)
			{
				return (global::be.recipe.api.ExecutorProfile.ReservationFeature)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.ExecutorProfile.ReservationFeature>.Value, name);
			}
			/// <summary>
			/// Passes name and ordinal to java.lang.Enum, which uses them for name(), ordinal() and
			/// comparison; only the static constructor calls it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()V")]
			[global::IKVM.Attributes.LineNumberTable(29)]
			private ReservationFeature(string name, int ordinal) : base(name, ordinal)
			{
				GC.KeepAlive(this);
			}
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(29)]
			private static global::be.recipe.api.ExecutorProfile.ReservationFeature[] createValues()
			{
				// This order is the order values() reports, and it must match the ordinals 0 and 1
				// that the static constructor gives.
				return new global::be.recipe.api.ExecutorProfile.ReservationFeature[]{disabledValue, enabledValue};
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(29)]
			public static global::be.recipe.api.ExecutorProfile.ReservationFeature[] values()
			{
				// Returns a clone of allValues, so a caller that writes into the result cannot
				// change the array later callers receive.
				return (global::be.recipe.api.ExecutorProfile.ReservationFeature[])allValues.Clone();
			}
			/// <summary>
			/// Property view for C# callers; it returns the same instance as disabledValue.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.ExecutorProfile.ReservationFeature disabled
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return disabledValue;
				}
			}
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.ExecutorProfile.ReservationFeature enabled
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return enabledValue;
				}
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 172, 112, 16})]
			static ReservationFeature()
			{
				// Both constants must be created before allValues is built; if createValues ran
				// first, the array would hold nulls because the fields would still be unset.
				disabledValue = new global::be.recipe.api.ExecutorProfile.ReservationFeature("disabled", 0);
				enabledValue = new global::be.recipe.api.ExecutorProfile.ReservationFeature("enabled", 1);
				allValues = createValues();
			}
			/// <summary>
			/// C# attribute form of the Equals annotation, usable on fields; its values sit in the
			/// base class store and are read back by key through the interface methods below.
			/// </summary>
			[AttributeUsage(AttributeTargets.Field)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
			[global::IKVM.Attributes.InnerClass("be.recipe.api.$ProxyExecutorProfile$ReservationFeature$Equals", global::IKVM.Attributes.Modifiers.Final)]
			[global::IKVM.Attributes.Implements(new string[]{"be.recipe.api.ExecutorProfile$ReservationFeature$Equals"})]
			public sealed class EqualsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::be.recipe.api.ExecutorProfile.ReservationFeature.Equals
			{
				[EditorBrowsable(EditorBrowsableState.Never)]
				public EqualsAttribute(object[] o) : this()
				{
					// Fills the stored values from a raw definition array rather than from named
					// arguments.
					setDefinition(o);
				}
				private EqualsAttribute() : base(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.ExecutorProfile.ReservationFeature.Equals>.Value)
				{
				}
				// Sets only the expected feature; it takes the __Enum mirror because C# attribute
				// arguments must be compile-time constants, which the enum class instances are
				// not.
				[global::IKVM.Attributes.HideFromJava]
				public EqualsAttribute(global::be.recipe.api.ExecutorProfile.ReservationFeature.__Enum expected) : this()
				{
					setValue("expected", expected);
				}
				// Each accessor reads the entry stored under its member name, so these keys must
				// stay identical to the method names of Equals.
				global::System.String global::be.recipe.api.ExecutorProfile.ReservationFeature.Equals.message()
				{
					return (string)getValue("message");
				}
				global::be.recipe.api.ExecutorProfile.ReservationFeature global::be.recipe.api.ExecutorProfile.ReservationFeature.Equals.expected()
				{
					return (global::be.recipe.api.ExecutorProfile.ReservationFeature)getValue("expected");
				}
				global::java.lang.Class[] global::be.recipe.api.ExecutorProfile.ReservationFeature.Equals.groups()
				{
					return (global::java.lang.Class[])getValue("groups");
				}
				global::java.lang.Class[] global::be.recipe.api.ExecutorProfile.ReservationFeature.Equals.payload()
				{
					return (global::java.lang.Class[])getValue("payload");
				}
			}
			/// <summary>
			/// Bean Validation constraint that is kept at run time, placed on fields and checked by
			/// the Validator class named in its Constraint annotation; besides the feature the
			/// field must equal, it declares the usual message, groups and payload members.
			/// </summary>
			[global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.ExecutorProfile$ReservationFeature$Equals$Validator")]
			[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
			[global::IKVM.Attributes.AnnotationAttributeAttribute("be.recipe.api.ExecutorProfile+ReservationFeature+EqualsAttribute")]
			[global::java.lang.annotation.InheritedAttribute(new object[]{(byte)64, "Ljava/lang/annotation/Inherited;"})]
			[global::java.lang.annotation.DocumentedAttribute(new object[]{(byte)64, "Ljava/lang/annotation/Documented;"})]
			[global::java.lang.annotation.RetentionAttribute(new object[]{(byte)64, "Ljava/lang/annotation/Retention;", "value", new object[]{(byte)101, "Ljava/lang/annotation/RetentionPolicy, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "RUNTIME"}})]
			[global::java.lang.annotation.TargetAttribute(new object[]{(byte)64, "Ljava/lang/annotation/Target;", "value", new object[]{(byte)91, new object[]{(byte)101, "Ljava/lang/annotation/ElementType, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD"}}})]
			[global::IKVM.Attributes.DynamicAnnotation(new object[]{(byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[]{(byte)91, new object[]{(byte)99, "Lbe/recipe/api/ExecutorProfile$ReservationFeature$Equals$Validator;"}}})]
			[global::IKVM.Attributes.Implements(new string[]{"java.lang.annotation.Annotation"})]
			public interface Equals : global::java.lang.annotation.Annotation
			{
				// Message key reported on a mismatch unless the usage gives another.
				[global::IKVM.Attributes.AnnotationDefault("status.mismatch")]
				string message();
				global::be.recipe.api.ExecutorProfile.ReservationFeature expected();
				[global::IKVM.Attributes.AnnotationDefault(new object[]{(byte)91})]
				[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<*>;")]
				global::java.lang.Class[] groups();
				[global::IKVM.Attributes.AnnotationDefault(new object[]{(byte)91})]
				[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
				global::java.lang.Class[] payload();
			}
			/// <summary>
			/// Mirrors the constants for use in attribute arguments; each number equals the ordinal
			/// of the constant with the same name, so the two lists must change together.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.HideFromJava]
			public enum __Enum
			{
				disabled = 0,
				enabled = 1
			}
		}
		// Same enum pattern with three constants, ANY (0), PHONE_NUMBER (1) and EMAIL (2); unlike
		// ReservationFeature, it has no constraint annotation.
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
		[global::System.Serializable]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/api/ExecutorProfile$CommunicationChannelSpecification;>;")]
		public sealed class CommunicationChannelSpecification : global::java.lang.Enum
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification anyValue;
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification phoneNumberValue;
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification emailValue;
			/// <summary>
			/// Master array in declaration order, copied by values() before it is returned.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification[] allValues;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(67)]
			public static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification valueOf(string name)
			{
				// "EMAIL" gives emailValue; the lower-case "email" matches no constant and throws
				// IllegalArgumentException.
				return (global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification>.Value, name);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()V")]
			[global::IKVM.Attributes.LineNumberTable(67)]
			private CommunicationChannelSpecification(string name, int ordinal) : base(name, ordinal)
			{
				GC.KeepAlive(this);
			}
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(67)]
			private static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification[] createValues()
			{
				// The order here must follow the ordinals 0, 1 and 2 given in the static
				// constructor, because values() reports the constants in this order.
				return new global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification[]{anyValue, phoneNumberValue, emailValue};
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(67)]
			public static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification[] values()
			{
				// Hands out a copy, so writing into the result leaves the shared array unchanged.
				return (global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification[])allValues.Clone();
			}
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification ANY
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return anyValue;
				}
			}
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification PHONE_NUMBER
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return phoneNumberValue;
				}
			}
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification EMAIL
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return emailValue;
				}
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[]{18, 112, 112, 240, 61})]
			static CommunicationChannelSpecification()
			{
				// All three constants must exist before createValues runs, or allValues would
				// capture null entries.
				anyValue = new global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification("ANY", 0);
				phoneNumberValue = new global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification("PHONE_NUMBER", 1);
				emailValue = new global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification("EMAIL", 2);
				allValues = createValues();
			}
			/// <summary>
			/// Integer mirror of the constants for attribute arguments; ANY, PHONE_NUMBER and EMAIL
			/// keep the same numbers as their ordinals.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.HideFromJava]
			public enum __Enum
			{
				ANY = 0,
				PHONE_NUMBER = 1,
				EMAIL = 2
			}
		}
		// Mutable profile whose three values start as null and are filled by chained setters, for
		// example Simple.profile().executorId(id).reservationFeature(ReservationFeature.enabled);
		// any value that is never set reads back as null.
		[global::IKVM.Attributes.Implements(new string[]{"be.recipe.api.ExecutorProfile"})]
		public class Simple : global::java.lang.Object, global::be.recipe.api.ExecutorProfile, global::be.recipe.api.patient.GetExecutorProfile.Response, global::be.recipe.api.patient.GetReservationProfile.Response, global::be.recipe.api.executor.GetProfile.Response
		{
			private global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification channelSpecification;
			private global::be.recipe.api.executor.Executor.ID id;
			private global::be.recipe.api.ExecutorProfile.ReservationFeature reservation;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(109)]
			public Simple() : base()
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(115)]
			public static global::be.recipe.api.ExecutorProfile.Simple profile()
			{
				return new global::be.recipe.api.ExecutorProfile.Simple();
			}
			public virtual global::be.recipe.api.executor.Executor.ID executorId()
			{
				return id;
			}
			public virtual global::be.recipe.api.ExecutorProfile.ReservationFeature reservationFeature()
			{
				return reservation;
			}
			public virtual global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification()
			{
				return channelSpecification;
			}
			// The setters overload the getter names and return this so calls can chain; each one
			// replaces the previous value and accepts null.
			public virtual global::be.recipe.api.ExecutorProfile.Simple communicationChannelSpecification(global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification spec)
			{
				channelSpecification = spec;
				return this;
			}
			public virtual global::be.recipe.api.ExecutorProfile.Simple reservationFeature(global::be.recipe.api.ExecutorProfile.ReservationFeature reservationFeature)
			{
				reservation = reservationFeature;
				return this;
			}
			public virtual global::be.recipe.api.ExecutorProfile.Simple executorId(global::be.recipe.api.executor.Executor.ID executorId)
			{
				id = executorId;
				return this;
			}
		}
		// Delegates each of the three calls to the wrapped profile at the moment of the call, so
		// later changes to a Simple target show through; a subclass can override one virtual
		// method and inherit the rest.
		[global::IKVM.Attributes.Implements(new string[]{"be.recipe.api.ExecutorProfile"})]
		public class Wrapper : global::java.lang.Object, global::be.recipe.api.ExecutorProfile, global::be.recipe.api.patient.GetExecutorProfile.Response, global::be.recipe.api.patient.GetReservationProfile.Response, global::be.recipe.api.executor.GetProfile.Response
		{
			// Set once in the constructor; a null target is accepted there and fails only when one
			// of the methods is called.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private global::be.recipe.api.ExecutorProfile target;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{103, 104, 103})]
			public Wrapper(global::be.recipe.api.ExecutorProfile target) : base()
			{
				this.target = target;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(159)]
			public virtual global::be.recipe.api.executor.Executor.ID executorId()
			{
				return target.executorId();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(164)]
			public virtual global::be.recipe.api.ExecutorProfile.ReservationFeature reservationFeature()
			{
				return target.reservationFeature();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(169)]
			public virtual global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification()
			{
				return target.communicationChannelSpecification();
			}
		}
		// Holds the same illegal_access text as the interface constant, for code that reads it
		// through this class; the two values must stay equal.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public const string illegal_access = "illegal.access.executor.profile";
		}
	}
}
