/*
 * Turns an ETKHelper into a cipher key that only supplies an encryption token. token() casts the
 * first entry of the helper's recipe ETK list to an EncryptionToken, while id() and secret() throw
 * UnsupportedOperationException.
 */
namespace be.business.connector.common.draratro
{
	public class DraratroSystemKey : global::java.lang.Object, global::be.recipe.api.crypto.Message.Cipher.Key
	{
		private global::be.business.connector.core.utils.ETKHelper etkHelper;

		public virtual global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken token()
		{
			// The list is read again on every call and not cached. An entry of another type fails
			// the cast.
			return (global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etkHelper.getRecipe_ETK().get(0);
		}

		public virtual global::be.recipe.api.crypto.Message.Cipher.Key.ID id()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::javax.crypto.SecretKey secret()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public DraratroSystemKey(global::be.business.connector.core.utils.ETKHelper etkHelper)
			: base()
		{
			// The helper is first used only when token() is called.
			this.etkHelper = etkHelper;
		}
	}
}
