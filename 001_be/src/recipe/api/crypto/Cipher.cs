/*
 * Encrypts and decrypts byte arrays with a key of a type chosen by each implementation, reporting
 * failure through two unchecked exceptions. AES is the implementation keyed by SecretKey. encrypt
 * and decrypt both go through process, which builds a fresh AES/ECB/PKCS5Padding engine,
 * initialises it in the given mode and runs the whole message in one doFinal call. The checked
 * key, block-size and padding exceptions become NotCipherable when encrypting and Undecipherable
 * when decrypting. spec turns arbitrary bytes into an AES key by hashing them with the SHA-1
 * digest set up in the constructor.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;
using java.security;
using java.util;
using javax.crypto;
using javax.crypto.spec;

namespace be.recipe.api.crypto{

#nullable enable

    [Signature("<Key:Ljava/lang/Object;>Ljava/lang/Object;"),]
    public interface Cipher {
        [Signature("([BTKey;)[B"),]
        byte[] encrypt(byte[] decryptedMessage, object key);

        [Signature("([BTKey;)[B"),]
        byte[] decrypt(byte[] encryptedMessage, object key);

        /// <summary>
        /// Thrown by decrypt when the key or the ciphertext is rejected; the original exception is
        /// kept as the cause, and because it extends IllegalArgumentException callers need not
        /// declare it.
        /// </summary>
        public class Undecipherable: IllegalArgumentException{

            [LineNumberTable(new byte[]{159, 165, 105}),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public Undecipherable(System.Exception cause) :base(cause){

            }
        }

        /// <summary>
        /// Encryption counterpart of Undecipherable, wrapping the same three checked exceptions
        /// with the original kept as the cause.
        /// </summary>
        public class NotCipherable: IllegalArgumentException{

            [LineNumberTable(new byte[]{159, 171, 105}),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public NotCipherable(System.Exception cause) :base(cause){

            }
        }

        [Signature("Ljava/lang/Object;Lbe/recipe/api/crypto/Cipher<Ljavax/crypto/SecretKey;>;"),]
        public class AES: Object, Cipher {

            [Modifiers(Modifiers.Private | Modifiers.Final),]
            private MessageDigest hasher;

            [LineNumberTable(new byte[]{159, 178, 136, 191, 3, 2, 97, 140}),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public AES(){
                try{
                    // A missing SHA-1 provider is turned into an unchecked RuntimeException, so
                    // constructing an AES object declares no checked exception.
                    hasher=MessageDigest.getInstance("SHA-1");
                }
                catch(NoSuchAlgorithmException ex){
                    throw new RuntimeException(ex);
                }
            }

            [LineNumberTable(new byte[]{159, 189, 127, 24, 98}),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public virtual byte[] encrypt(byte[] decryptedMessage, SecretKey key){
                try{
                    // Mode 1 is javax.crypto.Cipher.ENCRYPT_MODE.
                    return process(1, decryptedMessage, key);
                }
                catch(InvalidKeyException ex){
                    throw new Cipher.NotCipherable(ex);
                }
                catch(IllegalBlockSizeException ex){
                    throw new Cipher.NotCipherable(ex);
                }
                catch(BadPaddingException ex){
                    throw new Cipher.NotCipherable(ex);
                }
            }

            [LineNumberTable(new byte[]{6, 127, 24, 98}),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public virtual byte[] decrypt(byte[] encryptedMessage, SecretKey key){
                try{
                    // Mode 2 is javax.crypto.Cipher.DECRYPT_MODE; a wrong key or damaged
                    // ciphertext usually shows up as BadPaddingException here.
                    return process(2, encryptedMessage, key);
                }
                catch(InvalidKeyException ex){
                    throw new Cipher.Undecipherable(ex);
                }
                catch(IllegalBlockSizeException ex){
                    throw new Cipher.Undecipherable(ex);
                }
                catch(BadPaddingException ex){
                    throw new Cipher.Undecipherable(ex);
                }
            }

            [LineNumberTable(78),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public virtual SecretKeySpec spec(byte[] it){
                // SHA-1 gives 20 bytes, and Arrays.copyOf pads them with zero bytes up to 32. The
                // key is therefore the 20 digest bytes followed by 12 zero bytes, which is the
                // 32-byte length used by AES-256. The same input bytes always give the same key.
                return new SecretKeySpec(Arrays.copyOf(hasher.digest(it), 32), "AES");
            }

            [LineNumberTable(new byte[]
            {
                14, 102, 104, 
            }),]
            [ThrowsAttribute(new string[]{"java.security.InvalidKeyException", "javax.crypto.IllegalBlockSizeException", "javax.crypto.BadPaddingException"}),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public virtual byte[] process(int mode, byte[] msg, SecretKey key){
                // A new engine is obtained and initialised on every call, so no cipher state
                // carries over from one message to the next.
                javax.crypto.Cipher engine=cipher();
                engine.init(mode, key);
                return engine.doFinal(msg);
            }

            [LineNumberTable(new byte[]{21, 127, 13, 97}),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            private static javax.crypto.Cipher cipher(){
                try{
                    // ECB with PKCS5 padding always adds padding. A 20-byte message encrypts to 32
                    // bytes, and a 16-byte message also encrypts to 32 bytes, because a full block
                    // of padding is appended.
                    return javax.crypto.Cipher.getInstance("AES/ECB/PKCS5Padding");
                }
                catch(NoSuchAlgorithmException ex){
                    throw new RuntimeException(ex);
                }
                catch(NoSuchPaddingException ex){
                    throw new RuntimeException(ex);
                }
            }

            /// <summary>
            /// Bridge that satisfies the object-keyed interface method by casting to SecretKey; a
            /// key of any other type fails at the cast before any decryption starts.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge),]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),]
            [LineNumberTable(33),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public virtual byte[] decrypt(byte[] encryptedMessage, object key){
                return decrypt(encryptedMessage, (SecretKey)key);
            }

            [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge),]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),]
            [LineNumberTable(33),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public virtual byte[] encrypt(byte[] decryptedMessage, object key){
                // Same cast as the decrypt bridge, so a key that is not a SecretKey fails before
                // process is reached.
                return encrypt(decryptedMessage, (SecretKey)key);
            }
        }
    }
}
