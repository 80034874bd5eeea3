/*
 * Decides whether a session item carries a usable SAML token by checking that the item and its
 * token exist, then delegating the assertion check to SAMLTokenValidator under one of three
 * profiles: general, pharmacy or hospital pharmacy. The assert variants turn a false result into
 * an IntegrationModuleException carrying the localized "error.invalid.session" label, the same
 * message for all three profiles.
 */
using be.business.connector.core.exceptions;
using be.draratro.technicalconnector.session;
using org.slf4j;

namespace be.business.connector.core.utils
{
	public class SessionValidator : global::java.lang.Object
	{
		
		/// <summary>
		/// Throws instead of returning false, so callers can guard an operation with a single call.
		/// </summary>
		public static void assertValidSession(global::be.draratro.technicalconnector.session.SessionItem sessionItem)
		{
			if (!global::be.business.connector.core.utils.SessionValidator.isValidSession(sessionItem))
			{
				string label = global::be.business.connector.core.utils.I18nHelper.getLabel("error.invalid.session");
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(label);
			}
		}
		
		public static void assertValidPharmacySession(global::be.draratro.technicalconnector.session.SessionItem sessionItem)
		{
			if (!global::be.business.connector.core.utils.SessionValidator.isValidPharmacySession(sessionItem))
			{
				string label = global::be.business.connector.core.utils.I18nHelper.getLabel("error.invalid.session");
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(label);
			}
		}
		
		public static void assertValidHospitalPharmacySession(global::be.draratro.technicalconnector.session.SessionItem sessionItem)
		{
			if (!global::be.business.connector.core.utils.SessionValidator.isValidHospitalPharmacySession(sessionItem))
			{
				string label = global::be.business.connector.core.utils.I18nHelper.getLabel("error.invalid.session");
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(label);
			}
		}
		
		/// <summary>
		/// The &amp;&amp; chain short-circuits, so a null item or a null token gives false instead
		/// of a NullPointerException before the assertion is read.
		/// </summary>
		public static bool isValidSession(global::be.draratro.technicalconnector.session.SessionItem sessionItem)
		{
			return (sessionItem != null && sessionItem.getSAMLToken() != null && global::be.business.connector.core.utils.SAMLTokenValidator.isValid(sessionItem.getSAMLToken().getAssertion()));
		}
		
		/// <summary>
		/// Same null checks as isValidSession; only the SAMLTokenValidator rule applied to the
		/// assertion differs.
		/// </summary>
		public static bool isValidPharmacySession(global::be.draratro.technicalconnector.session.SessionItem sessionItem)
		{
			return (sessionItem != null && sessionItem.getSAMLToken() != null && global::be.business.connector.core.utils.SAMLTokenValidator.isValidPharmacySession(sessionItem.getSAMLToken().getAssertion()));
		}
		
		/// <summary>
		/// Uses the hospital-pharmacy rule of SAMLTokenValidator after the same null checks.
		/// </summary>
		public static bool isValidHospitalPharmacySession(global::be.draratro.technicalconnector.session.SessionItem sessionItem)
		{
			return (sessionItem != null && sessionItem.getSAMLToken() != null && global::be.business.connector.core.utils.SAMLTokenValidator.isValidHospitalPharmacySession(sessionItem.getSAMLToken().getAssertion()));
		}
		
		public SessionValidator()
			: base()
		{
		}
	}
}
