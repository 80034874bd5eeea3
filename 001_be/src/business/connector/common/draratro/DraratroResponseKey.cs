/*
 * Wraps a given SecretKey as a cipher key that can only return that secret; asking for its ID
 * throws.
 */
namespace be.business.connector.common.draratro
{
	public class DraratroResponseKey : global::java.lang.Object, global::be.recipe.api.crypto.Message.Cipher.Key
	{
		private global::javax.crypto.SecretKey secretKey;

		public virtual global::be.recipe.api.crypto.Message.Cipher.Key.ID id()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::javax.crypto.SecretKey secret()
		{
			return secretKey;
		}

		public DraratroResponseKey(global::javax.crypto.SecretKey secret)
			: base()
		{
			// The key is stored as given, with no copy or null check.
			secretKey = secret;
		}
	}
}
