/*
 * Works out who is making a request, as an identifier and a type, for code that runs on its own
 * outside a container. The two public methods first check that the application configuration is
 * initialized. They then pass the current session and the shared property handler to private
 * overloads. In those overloads, a configured "requestid" or "requesttype" property overrides the
 * value read from the SAML assertion in the session token.
 */
using System;
using System.Runtime.CompilerServices;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.session;
using org.apache.commons.lang3;

namespace be.business.connector.common
{
	public class StandaloneRequestorProvider : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			24,
			98,
			112,
			142,
			102,
			177,
			120,
			149
		})]
		private static string getRequestorIdInformation(SessionItem sessionItem, PropertyHandler propertyHandler)
		{
			string text;
			// A null handler, or one without the property, falls back to the session's SAML
			// assertion.
			if (propertyHandler != null && propertyHandler.hasProperty("requestid"))
			{
				text = propertyHandler.getProperty("requestid");
			}
			else
			{
				// The session is checked only on this fallback path, so a configured id works even
				// without a valid session.
				SessionValidator.assertValidSession(sessionItem);
				text = STSHelper.getNihii(sessionItem.getSAMLToken().getAssertion());
			}
			// This check covers both sources, so a configured id that is blank or only whitespace
			// is rejected just like a missing NIHII in the assertion.
			if (StringUtils.isBlank(java.lang.CharSequence.Cast(text)))
			{
				string text2 = I18nHelper.getLabel("error.validation.saml.nihii.not.found");
				throw new IntegrationModuleException(text2);
			}
			return text;
		}

		/// <summary>
		/// The constructor is private and no method creates an instance, so the class is used only
		/// through its static methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			161,
			104
		})]
		private StandaloneRequestorProvider()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			171,
			106
		})]
		public static string getRequestorTypeInformation()
		{
			// Initialization is asserted before the session and property singletons are read.
			ApplicationConfig.getInstance().assertInitialized();
			return StandaloneRequestorProvider.getRequestorTypeInformation(Session.getInstance().getSession(), PropertyHandler.getInstance());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			184,
			106
		})]
		public static string getRequestorIdInformation()
		{
			ApplicationConfig.getInstance().assertInitialized();
			return StandaloneRequestorProvider.getRequestorIdInformation(Session.getInstance().getSession(), PropertyHandler.getInstance());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			5,
			134,
			112,
			142,
			145
		})]
		private static string getRequestorTypeInformation(SessionItem sessionItem, PropertyHandler propertyHandler)
		{
			// Unlike the id path, the session is validated first, so an invalid session fails here
			// even when "requesttype" is configured.
			SessionValidator.assertValidSession(sessionItem);
			string result;
			if (propertyHandler != null && propertyHandler.hasProperty("requesttype"))
			{
				result = propertyHandler.getProperty("requesttype");
			}
			else
			{
				// There is no blank check on this path, so whatever the assertion yields is
				// returned as it is.
				result = STSHelper.getType(sessionItem.getSAMLToken().getAssertion());
			}
			return result;
		}
	}
}
