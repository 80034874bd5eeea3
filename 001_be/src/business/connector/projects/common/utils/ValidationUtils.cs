/*
 * Static validation helpers check identifiers, expiration dates and vision values, and report
 * failures as integration-module exceptions carrying localized messages from I18nHelper. The
 * string overload of validateExpirationDate wraps nullable text in an Optional, parses it through
 * ParseExpirationDateFunction, parseExpirationDate and parseDate, then passes the resulting date,
 * or null, to the two-date check against today. The class holds no state and cannot be
 * instantiated.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IKVM.Attributes;
using IKVM.Runtime;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using org.apache.commons.lang;
using org.joda.time;
using org.joda.time.format;
using org.perf4j.aop;

namespace be.business.connector.projects.common.utils
{
	[SourceFile("ValidationUtils.java")]
	public class ValidationUtils : object
	{
		/// <summary>
		/// Suffix that marks a pharmacy-scoped vision value; the text before it must be numeric in
		/// validateVisi.
		/// </summary>
		private const string PHARMACY_NIHII = "-PHARMACY.NIHII";

		/// <summary>
		/// Vision value accepted for both patient and prescriber; compared ignoring case.
		/// </summary>
		public const string LOCKED = "locked";

		[LineNumberTable(new byte[] { 159, 189, 104, 101, 144 })]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ValidationUtils#validatePatientId",
			"logger",
			"org.perf4j.TimingLogger_Common"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void validatePatientId(string patientId)
		{
			// Both null and malformed identifiers are rejected through the same error label.
			if (!INSZUtils.isValidINSZ(patientId))
			{
				string label = I18nHelper.getLabel("error.validation.patientid.incorrect");
				throw new IntegrationModuleException(label);
			}
		}

		[LineNumberTable(new byte[] { 159, 127, 66, 99, 112, 101, 176, 112, 101, 176 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void validateMandateHolderId(string mandateHolderId, bool optional)
		{
			// When optional, an empty value passes and only a non-empty value must be a valid
			// INSZ; when mandatory, empty also fails.
			if (optional)
			{
				if (!StringUtils.isEmpty(mandateHolderId) && !INSZUtils.isValidINSZ(mandateHolderId))
				{
					string label = I18nHelper.getLabel("error.validation.mandateholderid.incorrect");
					throw new IntegrationModuleException(label);
				}
			}
			else if (StringUtils.isEmpty(mandateHolderId) || !INSZUtils.isValidINSZ(mandateHolderId))
			{
				string label2 = I18nHelper.getLabel("error.validation.mandateholderid.incorrect");
				throw new IntegrationModuleException(label2);
			}
		}

		/// <summary>
		/// Non-private entry point so ParseExpirationDateFunction can reach the private parseDate.
		/// </summary>
		[LineNumberTable(15)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LocalDate parseExpirationDate(string dateText, string errorLabel)
		{
			return parseDate(dateText, errorLabel);
		}

		[LineNumberTable(new byte[]
		{
			51, 127, 5, 97, 113
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static LocalDate parseDate(string dateText, string errorLabel)
		{
			try
			{
				// ISO date format expects year-month-day text, so input such as day/month/year
				// fails to parse.
				return LocalDate.parse(dateText, ISODateTimeFormat.date());
			}
			catch (global::System.Exception ex)
			{
				// Only Java-mapped exceptions fall through to the validation error; any other
				// exception is rethrown unchanged.
				if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			// The rejected text is passed as the message argument, so the localized error can
			// quote it.
			string label = I18nHelper.getLabel(errorLabel, new object[]
			{
				dateText
			});
			throw new IntegrationModuleValidationException(label, label);
		}

		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleValidationException" })]
		[LineNumberTable(new byte[]
		{
			39, 109
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private static void validateExpirationDate(LocalDate expirationDate)
		{
			// Uses the current date, so the outcome depends on when it runs.
			validateExpirationDate(expirationDate, LocalDate.now());
		}

		[LineNumberTable(new byte[]
		{
			43, 99, 108, 141
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void validateExpirationDate(LocalDate expirationDate, LocalDate today)
		{
			// A null date means no text was given, which is reported with a different label than
			// unparsable text.
			if (expirationDate == null)
			{
				string label = I18nHelper.getLabel("error.validation.expirationdate1", null);
				throw new IntegrationModuleValidationException(label, label);
			}
			// isBefore is strict, so a date equal to today passes and only earlier dates fail.
			if (expirationDate.isBefore(today))
			{
				string label2 = I18nHelper.getLabel("error.validation.expirationdate3", null);
				throw new IntegrationModuleValidationException(label2, label2);
			}
		}

		/// <summary>
		/// Private constructor prevents instantiation of this static helper class.
		/// </summary>
		[LineNumberTable(24)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ValidationUtils()
		{
		}

		[LineNumberTable(new byte[] { 159, 174, 104, 144 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void validatePatientIdNotBlank(string patientId)
		{
			if (StringUtils.isBlank(patientId))
			{
				string s = "Patient ID is 0.";
				throw new IntegrationModuleException(s);
			}
		}

		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleValidationException" })]
		[LineNumberTable(new byte[]
		{
			25, 97, 106, 230, 71, 234, 55, 231, 74
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public static void validateExpirationDate(string expirationDateText)
		{
			// Null text yields an empty Optional, so orElse returns null and the date check
			// reports the missing-date error; non-null text is parsed and may fail earlier with
			// the parse-error label.
			validateExpirationDate((LocalDate)global::java8.util.Optional.ofNullable(expirationDateText).map(new ParseExpirationDateFunction()).orElse(null));
		}

		/// <summary>
		/// Adapts parseExpirationDate to the Function interface used by Optional.map, fixing the
		/// parse-error label.
		/// </summary>
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lorg/joda/time/LocalDate;>;")]
		[EnclosingMethod(null, "validateExpirationDate", "(Ljava.lang.String;)V")]
		internal class ParseExpirationDateFunction : global::java.lang.Object, global::java8.util.function.Function
		{
			[LineNumberTable(81)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual LocalDate apply(string dateText)
			{
				return ValidationUtils.parseExpirationDate(dateText, "error.validation.expirationdate4");
			}

			[LineNumberTable(78)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ParseExpirationDateFunction()
			{
			}

			/// <summary>
			/// Untyped overload required by the Function interface; it casts its argument and
			/// forwards to the typed apply.
			/// </summary>
			[LineNumberTable(78)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object apply(object value)
			{
				return this.apply((string)value);
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 113, 162, 102, 105, 109, 109, 109, 103, 118,
			113, 136, 111, 176, 130, 111, 176, 105, 109, 109,
			169, 111, 208
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ValidationUtils#validateVisi",
			"logger",
			"org.perf4j.TimingLogger_Common"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void validateVisi(string vision, bool patient)
		{
			// Patients may have empty, "null", locked or pharmacy-suffixed values; any other value
			// is rejected.
			if (patient)
			{
				if (vision == null || global::java.lang.String.instancehelper_equals(vision, "") || global::java.lang.String.instancehelper_equalsIgnoreCase(vision, "null") || global::java.lang.String.instancehelper_equalsIgnoreCase(vision, LOCKED) || global::java.lang.String.instancehelper_endsWith(vision, PHARMACY_NIHII))
				{
					// Example: "123-PHARMACY.NIHII" leaves "123", which is numeric and passes,
					// while "abc-PHARMACY.NIHII" leaves "abc" and throws.
					if (vision != null && global::java.lang.String.instancehelper_endsWith(vision, PHARMACY_NIHII))
					{
						string s = global::java.lang.String.instancehelper_replaceAll(vision, PHARMACY_NIHII, "");
						if (!StringUtils.isNumeric(s))
						{
							string label = I18nHelper.getLabel("error.validation.vision.invalid.message", new object[]
							{
								vision
							});
							throw new IntegrationModuleValidationException(label);
						}
					}
				}
				else
				{
					string label2 = I18nHelper.getLabel("error.validation.vision.invalid.message", new object[]
					{
						vision
					});
					throw new IntegrationModuleValidationException(label2);
				}
			}
			else if (vision != null && !global::java.lang.String.instancehelper_equals(vision, "") && !global::java.lang.String.instancehelper_equalsIgnoreCase(vision, "null"))
			{
				if (!global::java.lang.String.instancehelper_equalsIgnoreCase(vision, LOCKED))
				{
					string label3 = I18nHelper.getLabel("error.validation.vision.invalid.prescriber.message", new object[]
					{
						vision
					});
					throw new IntegrationModuleValidationException(label3);
				}
			}
		}
	}
}
