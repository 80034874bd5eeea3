using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.draratro.technicalconnector.service;
using be.draratro.technicalconnector.session;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Finds the encryption tokens (ETKs) the modules seal for: the recipe service's and the key
	/// service's (named in the properties), our own (the session's encryption credential), and
	/// any party's by identifier type and value. Tokens come from the connector's ETK depot and
	/// are kept for the process, since they seldom change.
	/// </summary>
	public class ETKHelper : global::java.lang.Object
	{
		/// <summary>
		/// Tokens found so far, keyed by "type/value/application".
		/// </summary>
		private static readonly global::java.util.Map cache = new global::java.util.HashMap();

		private readonly PropertyHandler propertyHandler;
		private readonly EncryptionUtils encryptionUtils;

		public ETKHelper(PropertyHandler propertyHandler, EncryptionUtils encryptionUtils)
		{
			this.propertyHandler = propertyHandler;
			this.encryptionUtils = encryptionUtils;
		}

		/// <summary>
		/// The recipe service's tokens; the depot identifier is read from the properties
		/// recipe.etk.type (default CBE), recipe.etk.value (default recipe) and
		/// recipe.etk.application.
		/// </summary>
		public virtual global::java.util.List getRecipe_ETK()
		{
			return getEtks(getProperty("recipe.etk.type", "CBE"), getProperty("recipe.etk.value", "recipe"), getProperty("recipe.etk.application", ""));
		}

		/// <summary>
		/// The key service's tokens; the depot identifier is read from the properties
		/// kgss.etk.type (default CBE), kgss.etk.value (default kgss) and kgss.etk.application.
		/// </summary>
		public virtual global::java.util.List getKGSS_ETK()
		{
			return getEtks(getProperty("kgss.etk.type", "CBE"), getProperty("kgss.etk.value", "kgss"), getProperty("kgss.etk.application", ""));
		}

		/// <summary>
		/// Our own token: that of the encryption credential of the current session, whose private
		/// key unseals what is sealed for it (keys from the key service, notifications,
		/// feedback).
		/// </summary>
		public virtual global::java.util.List getSystemETK()
		{
			SessionItem session = Session.getInstance().getSession();
			SessionValidator.assertValidSession(session);
			global::java.util.List result = new global::java.util.ArrayList();
			result.add(session.getEncryptionCredential().getETK());
			return result;
		}

		/// <summary>
		/// The tokens of the party with the given identifier, e.g. a pharmacy by its NIHII. For
		/// the signed-in party itself (the requestor id of the session) that is our own token,
		/// the one our session's keys open; others come from the depot. A party the depot does
		/// not know raises an IntegrationModuleException.
		/// </summary>
		public virtual global::java.util.List getEtks(KgssIdentifierType identifierType, string identifierValue)
		{
			if (identifierValue != null && identifierValue.Equals(getOwnIdentifier()))
			{
				return getSystemETK();
			}
			return getEtks(identifierType.getType(), identifierValue, "");
		}

		/// <summary>
		/// The requestor id of the current session, or null when there is none.
		/// </summary>
		private static string getOwnIdentifier()
		{
			try
			{
				return Session.getInstance().getSession() != null ? global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation() : null;
			}
			catch (global::System.Exception)
			{
				return null;
			}
		}

		private global::java.util.List getEtks(string type, string value, string application)
		{
			string key = type + "/" + value + "/" + application;
			lock (cache)
			{
				global::java.util.List cached = (global::java.util.List)cache.get(key);
				if (cached != null)
				{
					return new global::java.util.ArrayList(cached);
				}
			}
			global::java.util.List etks;
			try
			{
				etks = ServiceFactory.getEtkDepotService().getETKs(type, value, application);
			}
			catch (global::System.Exception e)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.etk.not.found", new object[] { type, value }), e);
			}
			if (etks == null || etks.isEmpty())
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.etk.not.found", new object[] { type, value }));
			}
			lock (cache)
			{
				cache.put(key, new global::java.util.ArrayList(etks));
			}
			return new global::java.util.ArrayList(etks);
		}

		private string getProperty(string key, string defaultValue)
		{
			PropertyHandler handler = propertyHandler != null ? propertyHandler : PropertyHandler.getInstance();
			return handler != null ? handler.getProperty(key, defaultValue) : defaultValue;
		}
	}
}
