/*
 * Encrypts and decrypts message bytes, choosing the sealing method from the runtime type of the
 * key it is given. Each public call first runs init, which creates one Crypto helper and keeps it
 * for later calls. Decryption with a DraratroResponseKey goes through the symmetric-key unseal in
 * EncryptionUtils, and any other key goes to Crypto.unseal. Encryption with a DraratroSystemKey
 * seals with the key's token, and any other key seals with its secret and the text of its id. The
 * object-typed overloads cast their argument to Message.Cipher.Key and forward to the typed
 * methods.
 */
using System;
namespace be.business.connector.common.draratro
{
	[global::IKVM.Attributes.Implements(new string[] { "be.recipe.api.crypto.Message$Cipher" })]
	public class DraratroCipher : global::java.lang.Object, global::be.recipe.api.crypto.Message.Cipher, global::be.recipe.api.crypto.Cipher
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DraratroCipher()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void init()
		{
			// Creates the helper only while the field is null, so an instance already assigned to
			// the public crypto field is kept and reused.
			if (this.crypto != null)
			{
				return;
			}
			this.crypto = new global::be.business.connector.core.technical.connector.utils.Crypto();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual byte[] decrypt(byte[] encryptedMessage, global::be.recipe.api.crypto.Message.Cipher.Key key)
		{
			this.init();
			// Response keys are checked only here; passed to encrypt they fall into the
			// secret-and-id branch like any other key.
			if ((object)key is global::be.business.connector.common.draratro.DraratroResponseKey)
			{
				return global::be.business.connector.core.utils.EncryptionUtils.unsealWithSymmKey(key.secret(), encryptedMessage);
			}
			return this.crypto.unseal(key.secret(), encryptedMessage);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual byte[] encrypt(byte[] decryptedMessage, global::be.recipe.api.crypto.Message.Cipher.Key key)
		{
			this.init();
			if ((object)key is global::be.business.connector.common.draratro.DraratroSystemKey)
			{
				return this.crypto.seal(((global::be.business.connector.common.draratro.DraratroSystemKey)(object)key).token(), decryptedMessage);
			}
			// Requires the key's id to be an ExtendableString; any other id type fails the cast
			// before sealing starts.
			return this.crypto.seal(decryptedMessage, key.secret(), ((global::be.recipe.api.text.ExtendableString)key.id()).toString());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
		public virtual byte[] decrypt(byte[] barr, object obj)
		{
			// An argument that is not a Message.Cipher.Key fails this cast, so the typed decrypt
			// is never reached.
			return this.decrypt(barr, (global::be.recipe.api.crypto.Message.Cipher.Key)obj);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
		public virtual byte[] encrypt(byte[] barr, object obj)
		{
			return this.encrypt(barr, (global::be.recipe.api.crypto.Message.Cipher.Key)obj);
		}

		// Public and lazily filled by init; every call on this instance goes through the same
		// Crypto object.
		public global::be.business.connector.core.technical.connector.utils.Crypto crypto;
	}
}
