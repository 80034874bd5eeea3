/*
 * Wraps failures as an unchecked exception that is logged at error level as soon as it is built,
 * through a class-wide SLF4J logger that the static constructor sets up. Message lookup follows
 * the same path as IntegrationModuleException: a RecipeException cause supplies text for the
 * user's language, which is one of nl, fr or en. Any other case falls back to the stored message.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.recipe.common.exceptions;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.util;
using org.slf4j;
using Exception = System.Exception;
using IntegrationModuleRuntimeException = be.business.connector.core.exceptions.IntegrationModuleRuntimeException;
using RecipeException = be.recipe.common.exceptions.RecipeException;

namespace be.business.connector.core.exceptions
{
    [Serializable]
	public class IntegrationModuleRuntimeException : RuntimeException
	{

		[Modifiers(Modifiers.Private | Modifiers.Static)]
		private static Logger LOG;

		private const long serialVersionUID = 1L;

		[LineNumberTable(new byte[]
		{
			159,
			177,
			106,
			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleRuntimeException(string message, Exception cause)
			:
			base(message, cause)
		{
			// Logging in the constructor means each instance is logged once when it is created,
			// even if it is later caught and discarded. Passing this exception puts its stack
			// trace in the log.
			LOG.error(message, this);
		}

		[LineNumberTable(new byte[]
		{
			159,
			183,
			105,
			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleRuntimeException(string message)
			:
			base(message)
		{
			LOG.error(message, this);
		}

		[LineNumberTable(new byte[]
		{
			159,
			188,
			103,
			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleRuntimeException(Exception cause)
			:
			base(cause)
		{
			// This overload logs a fixed label with the cause, not this exception.
			LOG.error("IntegrationModuleException", cause);
		}

		[LineNumberTable(new byte[]
		{
			7,
			166,
			135,
			107,
			108,
			103,
			127,
			5,
			111,
			159,
			26,
			162,
			107,
			108,
			103,
			127,
			5,
			111,
			159,
			26,
			226,
			69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getMessage()
		{
			// Reading the message can reset the default locale to English through getUserLocale.
			string userLocale = getUserLocale();
			Exception cause = getCause();
			if(cause is RecipeException)
			{
				var recipeException = (RecipeException)cause;
				RecipeExceptionDetails faultInfo = recipeException.getFaultInfo();
				RecipeExceptionDetails.ErrorMap errorMap = faultInfo.getErrorMap();
				Iterator iterator = errorMap.getEntries().iterator();
				while (iterator.hasNext())
				{
					RecipeExceptionDetails.ErrorMap.Entry error = (RecipeExceptionDetails.ErrorMap.Entry)iterator.next();
					// The first error-map entry whose key starts with the locale code supplies the
					// message, a newline and the resolution.
					if (error.getKey().ToString().StartsWith(userLocale))
					{
						return error.getValue().getMessage() + '\n' + error.getValue().getResolution();
					}
				}
			}
			return base.getMessage();
		}

		[LineNumberTable(new byte[]
		{
			43,
			139,
			115,
			109,
			103,
			106,
			171
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getUserLocale()
		{
            string language = Locale.getDefault().getLanguage();
            // These comparisons use the current culture rather than the invariant culture used by
            // IntegrationModuleException. Any language other than nl, fr or en switches the
            // process default locale to English.
            if (!(string.Compare(language, "nl", ignoreCase: true) == 0) && !(string.Compare(language, "fr", ignoreCase: true) == 0) && !(string.Compare(language, "en", ignoreCase: true) == 0))
			{
				Locale.setDefault(Locale.ENGLISH);
				language = Locale.ENGLISH.getLanguage();
			}
			return language;
		}

		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getLocalizedMessage()
		{
			return getMessage();
		}

		[HideFromJava]
		protected IntegrationModuleRuntimeException(SerializationInfo a, StreamingContext b)
			:
			base(a, b)
		{
		}

		[LineNumberTable(29)]
		static IntegrationModuleRuntimeException()
		{
			// Runs once before the class is first used, so LOG is set before any constructor logs.
			LOG = LoggerFactory.getLogger(ClassLiteral<IntegrationModuleRuntimeException>.Value);
		}
	}

}
