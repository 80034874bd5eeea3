using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.session;

namespace be.business.connector.session
{
	/// <summary>
	/// Opens the user's session with the platform's sign-in service, through the technical
	/// connector: with the eID card, or as fallback with the keystore of the person (INSS) and
	/// its password. The connector is first given the properties (endpoints, keystores). The new
	/// session is the connector's current one, used by every later call.
	/// </summary>
	public class SessionUtil : global::java.lang.Object
	{
		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<SessionUtil>.Value);

		private SessionUtil()
		{
		}

		/// <summary>
		/// Creates the session of the given type and returns it once it holds a valid SAML
		/// token. inss and password are the fallback keystore's owner and password (for an eID
		/// session the password, when given, unlocks the card's keys; inss is not used).
		/// </summary>
		public static SessionItem createSession(SessionType sessionType, global::java.util.Properties properties, string inss, string password)
		{
			if (properties != null)
			{
				ConfigFactory.setConfigProperties(properties);
			}
			LOG.info("Creating " + sessionType.name() + " session");
			SessionItem sessionItem;
			try
			{
				if (sessionType == SessionType.FALLBACK_SESSION)
				{
					sessionItem = Session.getInstance().createFallbackSession(inss, password, password);
				}
				else if (sessionType == SessionType.EID_SESSION)
				{
					sessionItem = Session.getInstance().createSession(password, password);
				}
				else
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.invalid.session"));
				}
			}
			catch (IntegrationModuleException)
			{
				throw;
			}
			catch (global::be.draratro.technicalconnector.exception.TechnicalConnectorException e) when (e.getCause() is global::be.draratro.technicalconnector.exception.UnsealConnectorException)
			{
				// A key store refused the password: say so rather than "no valid session".
				throw new IntegrationModuleException(I18nHelper.getLabel("error.personal.key.unlock", new object[] { inss }), e);
			}
			catch (global::System.Exception e)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.invalid.session"), e);
			}
			SessionValidator.assertValidSession(sessionItem);
			return sessionItem;
		}
	}
}
