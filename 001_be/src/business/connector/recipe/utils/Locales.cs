/*
 * Picks the text of a status in the user's language, falling back to the status's first message
 * and then to its bare code.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;
using java.util;

using be.business.connector.core.exceptions;
using be.recipe.services.core;

using Object = java.lang.Object;

namespace be.business.connector.recipe.utils
{
	[Implements(new string[]
	{
	})]
	public class Locales : Object
	{
		[LineNumberTable(new byte[]
		{
			159, 149, 102, 127,
			1, 123, 137, 98,
			110, 153
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getLocalisedMsg(StatusType status)
		{
			// The user locale is compared case-insensitively with each message's language value,
			// and messages without a language are skipped.
			string userLocale = IntegrationModuleException.getUserLocale();
			Iterator iterator = status.getMessages().iterator();
			while (iterator.hasNext())
			{
				LocalisedString localisedString = (LocalisedString)iterator.next();
				if (localisedString.getLang() != null && java.lang.String.instancehelper_equalsIgnoreCase(userLocale, localisedString.getLang().value()))
				{
					return localisedString.getValue();
				}
			}
			// Example: a user locale "fr" with only an "nl" message returns the "nl" text, and an
			// empty message list returns the code.
			if (status.getMessages().size() > 0)
			{
				return ((LocalisedString)status.getMessages().get(0)).getValue();
			}
			return status.getCode();
		}

		[LineNumberTable(5)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Locales() : base()
		{
		}
	}
}
