/*
 * Carries error details from the recipe services up to callers of the connector as an unchecked
 * exception. Besides the message and cause, an instance can hold a status code, a status updater,
 * a prescription status, a message code and a list of localised strings. These come either from a
 * ResponseType status or from the setters. Each public constructor starts messages as an empty
 * ArrayList, so getMessages and getMessage(LangageType) start from a list. getMessage prefers text
 * from a RecipeException cause in the language chosen by getUserLocale, and getLocalizedMessage
 * returns that same text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.recipe.common.exceptions;
using be.recipe.services.core;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.util;
using Exception = System.Exception;
using IntegrationModuleException = be.business.connector.core.exceptions.IntegrationModuleException;
using LangageType = be.recipe.services.core.LangageType;
using ResponseType = be.recipe.services.core.ResponseType;
using RecipeException = be.recipe.common.exceptions.RecipeException;
using RecipeExceptionDetails = be.recipe.common.exceptions.RecipeExceptionDetails;

namespace be.business.connector.core.exceptions
{
    [Serializable]
	public class IntegrationModuleException : RuntimeException
	{
		private const long serialVersionUID = 1L;

		private string code;

		private string statusUpdater;

		/// <summary>
		/// Filled only when the response status carries a prescription status; otherwise it stays
		/// null unless setPrescriptionStatus is called.
		/// </summary>
		private be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		private string messageCode;

		[Signature("Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
		private List messages;

		[LineNumberTable(new byte[]
		{
			57,
			233,
			7,
			235,
			122
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleException(string message)
			:
			base(message)
		{
			this.messages = new ArrayList();
		}

		[LineNumberTable(new byte[]
		{
			40,
			233,
			24,
			235,
			105,
			113,
			113,
			120,
			150,
			113,
			119
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleException(string message, ResponseType response)
			:
			base(message)
		{
			this.messages = new ArrayList();
			this.code = response.getStatus().getCode();
			this.statusUpdater = response.getStatus().getStatusUpdater();
			// Only a status that carries a prescription status is converted; when there is none,
			// prescriptionStatus keeps its null default.
			if (response != null && response.getStatus() != null && response.getStatus().getPrescriptionStatus() != null)
			{
				this.prescriptionStatus = PrescriptionStatus.valueOf(response.getStatus().getPrescriptionStatus());
			}
			this.messageCode = response.getStatus().getMessageCode();
			// Copies the status messages into this instance's own list, so adding to messages here
			// later does not change the response's list.
			this.messages.addAll(response.getStatus().getMessages());
		}

		[LineNumberTable(new byte[]
		{
			3,
			232,
			61,
			203
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleException()
			:
			base()
		{
			this.messages = new ArrayList();
		}

		[LineNumberTable(new byte[]
		{
			27,
			233,
			37,
			235,
			92,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleException(string code, string message)
			:
			base(message)
		{
			this.messages = new ArrayList();
			this.code = code;
		}

		[LineNumberTable(new byte[]
		{
			15,
			234,
			49,
			235,
			80
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleException(string message, Exception cause)
			:
			base(message, cause)
		{
			this.messages = new ArrayList();
		}

		[LineNumberTable(new byte[]
		{
			67,
			233,
			159,
			189,
			235,
			160,
			68
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleException(Exception cause)
			:
			base(cause)
		{
			this.messages = new ArrayList();
		}

		[LineNumberTable(new byte[]
		{
			83,
			166,
			135,
			107,
			103,
			103,
			104,
			127,
			6,
			111,
			159,
			26,
			194
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getMessage()
		{
			// getUserLocale can switch the process-wide default locale to English as a side effect
			// of reading a message.
			string userLocale = getUserLocale();
			Exception cause = getCause();
			// Only a RecipeException cause is searched; any other cause, or no cause, falls
			// through to the plain message.
			if (cause is RecipeException)
			{
				var recipeException = (RecipeException) cause;
				RecipeExceptionDetails faultInfo = recipeException.getFaultInfo();
				RecipeExceptionDetails.ErrorMap errorMap = faultInfo.getErrorMap();
				// The first entry whose key text begins with the locale code wins. For example,
				// with default language de, getUserLocale returns en, and an entry keyed en
				// supplies its message, a newline and its resolution.
				Iterator iterator = errorMap.getEntries().iterator();
				while (iterator.hasNext())
				{
					var error = (RecipeExceptionDetails.ErrorMap.Entry) iterator.next();
					if (error.getKey().ToString().StartsWith(userLocale))
					{
						return error.getValue().getMessage() + '\n' + error.getValue().getResolution();
					}
				}
			}
			// Reached when nothing matches the locale, for example an error map with only nl and
			// fr keys under an en locale.
			return base.getMessage();
		}

		[LineNumberTable(new byte[]
		{
			109,
			139,
			127,
			8,
			106,
			171
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getUserLocale()
		{
			// Keeps nl, fr and en, compared without regard to case. Any other language, such as
			// de, resets the default locale to English and returns en, so later calls get en
			// directly.
			string language = Locale.getDefault().getLanguage();
			if (!(string.Compare(language, "nl", true, CultureInfo.InvariantCulture) == 0) && !(string.Compare(language,
				      "fr", true, CultureInfo.InvariantCulture) == 0) && !(string.Compare(language, "en", true,
				      CultureInfo.InvariantCulture) == 0))
			{
				Locale.setDefault(Locale.ENGLISH);
				language = Locale.ENGLISH.getLanguage();
			}
			return language;
		}

		[LineNumberTable(125)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getLocalizedMessage()
		{
			// Routes through the override, so callers of either method get the locale-aware text.
			return this.getMessage();
		}

		public virtual string getCode()
		{
			return this.code;
		}

		public virtual void setCode(string code)
		{
			this.code = code;
		}

		public virtual string getStatusUpdater()
		{
			return this.statusUpdater;
		}

		public virtual void setStatusUpdater(string statusUpdater)
		{
			this.statusUpdater = statusUpdater;
		}

		public virtual string getMessageCode()
		{
			return this.messageCode;
		}

		public virtual void setMessageCode(string messageCode)
		{
			this.messageCode = messageCode;
		}

		[Signature("()Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
		public virtual List getMessages()
		{
			// Returns the live list, so a caller can add to it directly.
			return this.messages;
		}

		[LineNumberTable(new byte[]
		{
			160,
			124,
			127,
			1,
			105,
			137,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getMessage(be.recipe.services.core.LangageType language)
		{
			// Returns the value of the first message whose language equals the requested one, or
			// null when none matches or the list is empty.
			Iterator iterator = this.messages.iterator();
			while (iterator.hasNext())
			{
				be.recipe.services.core.LocalisedString messag = (be.recipe.services.core.LocalisedString) iterator.next();
				if (messag.getLang() == language)
				{
					return messag.getValue();
				}
			}
			return null;
		}

		[Signature("(Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;)V")]
		[LineNumberTable(new byte[]
		{
			160,
			140,
			123,
			109,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setMessages(List messages)
		{
			// Appends each given message to the existing list without replacing it; an empty
			// argument leaves the list unchanged.
			Iterator iterator = messages.iterator();
			while (iterator.hasNext())
			{
				be.recipe.services.core.LocalisedString message = (be.recipe.services.core.LocalisedString) iterator.next();
				this.messages.add(message);
			}
		}

		public virtual be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}

		/// <summary>
		/// Used by .NET serialization to rebuild an instance from stored state.
		/// </summary>
		[HideFromJava]
		protected IntegrationModuleException(SerializationInfo a, StreamingContext b)
			:
			base(a, b)
		{
		}
	}
}
