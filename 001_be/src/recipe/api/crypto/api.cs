/*
 * Represents messages as byte arrays paired with a cipher. Plain text is enciphered into an
 * encrypted message, and an encrypted message is decrypted back into plain text with a key. A
 * Factory holds one cipher and one extractor and hands them to every message it builds, so
 * messages from the same factory share both. The timestamped variant first asks its extractor to
 * pull the ciphertext out of the stored bytes, and decrypts the stored bytes as they are when
 * extraction fails. Keys pair an ID with a secret key: ByID selects keys by ID, DB declares how
 * keys are created and looked up, and AESCipher adapts an AES implementation to the message cipher
 * by passing it each key's secret.
 */
namespace be.recipe.api.crypto {

/// <summary>
/// Base type for plain and encrypted messages. Equality and hash code depend only on the byte
/// content, so a PlainText and an Encrypted holding the same bytes compare equal, and the cipher is
/// ignored.
/// </summary>
public class Message : java.lang.Object {
	
	/// <summary>
	/// Cipher the subclasses use to encrypt or decrypt; it is stored as given and may be null.
	/// </summary>
	internal Message.Cipher messageCipher;
	/// <summary>
	/// Raw content: plaintext for PlainText, ciphertext or a wrapped ciphertext for the encrypted
	/// types. The array reference is kept as passed and not copied here.
	/// </summary>
	internal byte[] messageBytes;
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
		99, 102, 106, 103})]
	public override bool equals(object o) {
		// Same reference means equal, without comparing the arrays.
		if ((this == o)) {
			return true;
		}
		// Null and any non-Message object give false; the subclass of either side is not checked.
		if (!(o is be.recipe.api.crypto.Message)) {
			return false;
		}
		be.recipe.api.crypto.Message other = (be.recipe.api.crypto.Message) o;
		// Content comparison, element by element: two arrays with the same length and bytes are
		// equal, and two null arrays are also equal.
		return java.util.Arrays.equals(this.messageBytes, other.messageBytes);
	}
	
	/// <summary>
	/// Returns the internal array itself, so a caller that writes into it changes this message and
	/// its hash code.
	/// </summary>
	public virtual byte[] bytes() {
		return this.messageBytes;
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
		159, 160, 104, 103, 103})]
	public Message(Message.Cipher cipher, byte[] bytes) {
		// No validation: null cipher or null bytes are accepted and only fail later, when they are
		// used.
		this.messageCipher = cipher;
		this.messageBytes = bytes;
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(157)]
	public override int hashCode() {
		// Content-based hash that agrees with equals; equal byte arrays always give the same
		// value.
		return java.util.Arrays.hashCode(this.messageBytes);
	}

	/// <summary>
	/// Read access to the same cipher field for subclasses; the setter is private to this class.
	/// </summary>
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
	protected internal Message.Cipher cipher {
		[IKVM.Attributes.HideFromJava]
		get {
			return this.messageCipher;
		}

		[IKVM.Attributes.HideFromJava]
		private set {
			this.messageCipher = value;
		}
	}

	/// <summary>
	/// Same array as bytes(), exposed under another name.
	/// </summary>
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
	protected internal byte[] content {
		[IKVM.Attributes.HideFromJava]
		get {
			return this.messageBytes;
		}

		[IKVM.Attributes.HideFromJava]
		private set {
			this.messageBytes = value;
		}
	}
	
	/// <summary>
	/// Message whose bytes are ciphertext; decrypting it yields a PlainText that keeps the same
	/// cipher, so the result can be enciphered again.
	/// </summary>
	public class Encrypted : be.recipe.api.crypto.Message {
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(166)]
		public virtual be.recipe.api.crypto.Message.PlainText decrypt(Message.Cipher.Key key) {
			// Decrypts the stored bytes through the private overload, which the timestamped
			// subclass also reaches with different bytes.
			return this.decrypt(key, this.messageBytes);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(170)]
		private be.recipe.api.crypto.Message.PlainText decrypt(be.recipe.api.crypto.Message.Cipher.Key key, byte[] encrypted) {
			// A null ciphertext gives a PlainText with null bytes, and the cipher is not called.
			// Otherwise the cipher receives the bytes first and the key second.
			return new be.recipe.api.crypto.Message.PlainText(encrypted != null ? this.messageCipher.decrypt(encrypted, key) : null, this.messageCipher);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
			112, 106})]
		public Encrypted(byte[] bytes, Message.Cipher cipher) : base(cipher, bytes) {
		}
		
		/// <summary>
		/// Static entry point that lets Timestamped decrypt an arbitrary byte array through the
		/// private overload, with the message's own cipher.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic), IKVM.Attributes.LineNumberTable(160)]
		internal static be.recipe.api.crypto.Message.PlainText decryptWith(be.recipe.api.crypto.Message.Encrypted message, be.recipe.api.crypto.Message.Cipher.Key key, byte[] encrypted) {
			return message.decrypt(key, encrypted);
		}
		
		/// <summary>
		/// Encrypted message whose stored bytes wrap the ciphertext; the extractor unwraps them
		/// before decryption.
		/// </summary>
		public class Timestamped : Message.Encrypted {
			
			/// <summary>
			/// Extractor that pulls the ciphertext out of the stored bytes; set once in the
			/// constructor.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
			private be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor unmarshaller;
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
				127, 106, 103})]
			public Timestamped(byte[] bytes, Message.Cipher cipher, Message.Encrypted.Timestamped.Extractor unmarshaller) : base(bytes, cipher) {
				this.unmarshaller = unmarshaller;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
				160, 70, 127, 8, 97})]
			public override be.recipe.api.crypto.Message.PlainText decrypt(Message.Cipher.Key key) {
				try {
					// The extractor receives all the stored bytes and returns only the ciphertext,
					// which is then decrypted with this message's cipher and the given key.
					return be.recipe.api.crypto.Message.Encrypted.decryptWith(this, key, this.unmarshaller.encrypted(this.messageBytes));
				}
				catch (Message.Encrypted.Timestamped.ExtractionFailed) {
					// Fallback: the stored bytes are treated as bare ciphertext. Only
					// ExtractionFailed reaches this branch, including one raised during the first
					// decryption inside the try; any other exception propagates. Example: if the
					// extractor throws ExtractionFailed, the result is cipher.decrypt(storedBytes,
					// key).
					return be.recipe.api.crypto.Message.Encrypted.decryptWith(this, key, this.messageBytes);
				}
			}
			
			/// <summary>
			/// Signals that the extractor could not find a ciphertext. It derives from
			/// IllegalArgumentException, so handlers for that type also catch it.
			/// </summary>
			[System.Serializable]
			public class ExtractionFailed : java.lang.IllegalArgumentException {
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(201)]
				public ExtractionFailed() : base() {
				}
				
				/// <summary>
				/// Wraps the underlying failure as the cause.
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
					160, 90, 105})]
				public ExtractionFailed(System.Exception cause) : base(cause) {
				}
				
				/// <summary>
				/// Serialization constructor, so the exception can be rebuilt from serialized data.
				/// </summary>
				[IKVM.Attributes.HideFromJava]
				protected ExtractionFailed(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
				}
			}
			
			/// <summary>
			/// Turns content into a compacted byte form; Context pairs it with Extractor.
			/// </summary>
			public interface Compactor {
				
				byte[] compact(byte[] bytes);
			}
			
			/// <summary>
			/// Returns the ciphertext held in the given bytes. Timestamped depends on an
			/// implementation throwing ExtractionFailed when none is found, because only then does
			/// it fall back to the raw bytes.
			/// </summary>
			public interface Extractor {
				
				byte[] encrypted(byte[] bytes);
			}
			
			/// <summary>
			/// A timestamping context both compacts content before encryption and extracts the
			/// encrypted payload afterwards.
			/// </summary>
			public interface Context : Message.Encrypted.Timestamped.Compactor, Message.Encrypted.Timestamped.Extractor {
			}
		}
	}
	
	/// <summary>
	/// Message whose bytes are unencrypted content.
	/// </summary>
	public class PlainText : Message {
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
			160, 98, 106})]
		public PlainText(byte[] bytes, Message.Cipher cipher) : base(cipher, bytes) {
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(216)]
		public virtual be.recipe.api.crypto.Message.Encrypted encipher(Message.Cipher.Key key) {
			// Always produces a plain Encrypted, never a Timestamped, and gives it the same
			// cipher. The ciphertext is cipher.encrypt(content, key).
			return new be.recipe.api.crypto.Message.Encrypted(this.messageCipher.encrypt(this.messageBytes, key), this.messageCipher);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(221)]
		public override string toString() {
			// Decodes the content as UTF-8 text.
			return global::java.lang.String.newhelper(this.messageBytes, global::java.nio.charset.StandardCharsets.UTF_8);
		}
	}
	
	/// <summary>
	/// Cipher contract specialised so that its key type is Message.Cipher.Key.
	/// </summary>
	[IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/crypto/Cipher<Lbe/recipe/api/crypto/Message$Cipher$Key;>;"), IKVM.Attributes.Implements(new string[] {
		"be.recipe.api.crypto.Cipher"})]
	public interface Cipher : be.recipe.api.crypto.Cipher {
		
		// Key used by message ciphers: a secret key together with the ID that identifies it.
		public interface Key {

			global::javax.crypto.SecretKey secret();

			global::be.recipe.api.crypto.Message.Cipher.Key.ID id();

			/// <summary>
			/// Exception for a key that cannot be found. It derives from IllegalArgumentException.
			/// </summary>
			[System.Serializable]
			public class NotFound : java.lang.IllegalArgumentException {
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(104)]
				public NotFound() : base() {
				}

				[IKVM.Attributes.HideFromJava]
				protected NotFound(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
				}
			}
			
			/// <summary>
			/// String-valued identifier for a key. Instances are created only through keyID,
			/// because the one-argument constructor is private.
			/// </summary>
			public class ID : be.recipe.api.text.ExtendableString {
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(39)]
				public static be.recipe.api.crypto.Message.Cipher.Key.ID keyID(string value) {
					// Gives ExtendableString.construct the value and a factory that builds ID
					// instances, then casts the result to ID.
					return (Message.Cipher.Key.ID) be.recipe.api.text.ExtendableString.construct(value, new be.recipe.api.crypto.Message.Cipher.Key.ID.IDFactory());
				}
				
				/// <summary>
				/// Private, so code outside ID must go through keyID.
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
					159, 177, 105})]
				private ID(string value) : base(value) {
				}
				
				/// <summary>
				/// Reachable from the nested IDFactory. The marker argument is ignored and only
				/// selects this overload.
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic), IKVM.Attributes.LineNumberTable(33)]
				internal ID(string value, be.recipe.api.crypto.Message.AccessMarker marker) : this(value) {
				}
				
				/// <summary>
				/// Function from string to ID, handed to construct by keyID.
				/// </summary>
				[System.Runtime.CompilerServices.SpecialName, IKVM.Attributes.InnerClass((string) null, default(IKVM.Attributes.Modifiers)), IKVM.Attributes.Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/crypto/Message$Cipher$Key$ID;>;"), IKVM.Attributes.EnclosingMethod((string) null, "keyID", "(Ljava.lang.String;)Lbe.recipe.api.crypto.Message$Cipher$Key$ID;")]
				internal class IDFactory : java.lang.Object, global::java8.util.function.Function {
					
					[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(39)]
					internal IDFactory() : base() {
					}
						
					[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(42)]
					public virtual be.recipe.api.crypto.Message.Cipher.Key.ID apply(string value) {
						// Passes a null marker; only the marker's type matters for choosing the
						// constructor.
						return new Message.Cipher.Key.ID(value, (Message.AccessMarker) null);
					}

					[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic), IKVM.Attributes.LineNumberTable(39)]
					public virtual object apply(object value) {
						return this.apply((string) value);
					}
				}
			}
			
			/// <summary>
			/// Party that owns a key, generic in the type of processor it accepts.
			/// </summary>
			[IKVM.Attributes.Signature("<V:Ljava/lang/Object;>Ljava/lang/Object;")]
			public interface Owner {

				[IKVM.Attributes.Signature("(TV;)V")]
				void process(object processor);
					
				[IKVM.Attributes.Signature("<V:Ljava/lang/Object;>Lbe/recipe/api/text/ExtendableString;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;"), IKVM.Attributes.Implements(new string[] {
					"be.recipe.api.crypto.Message$Cipher$Key$Owner"})]
				public class Simple : be.recipe.api.text.ExtendableString, Message.Cipher.Key.Owner {
					
					[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
						46, 105})]
					private Simple(string value) : base(value) {
					}
					
					[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Signature("<V:Ljava/lang/Object;>(Ljava/lang/String;)Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;"), IKVM.Attributes.LineNumberTable(84)]
					internal static be.recipe.api.crypto.Message.Cipher.Key.Owner owner(string value) {
						// All three owner overloads end here, each producing a new Simple from a
						// string.
						return new Message.Cipher.Key.Owner.Simple(value);
					}
					
					[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Signature("<V:Ljava/lang/Object;>(Lbe/recipe/api/text/ExtendableString;)Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;"), IKVM.Attributes.LineNumberTable(88)]
					internal static be.recipe.api.crypto.Message.Cipher.Key.Owner owner(be.recipe.api.text.ExtendableString value) {
						// Uses the value's text form as the owner string.
						return Message.Cipher.Key.Owner.Simple.owner(value.toString());
					}

					[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Signature("<V:Ljava/lang/Object;>([B)Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;"), IKVM.Attributes.LineNumberTable(92)]
					internal static be.recipe.api.crypto.Message.Cipher.Key.Owner owner(byte[] value) {
						// Decodes the bytes as UTF-8, so the byte form and the string form of the
						// same text give equal content.
						return Message.Cipher.Key.Owner.Simple.owner(global::java.lang.String.newhelper(value, global::java.nio.charset.StandardCharsets.UTF_8));
					}

					// Does nothing with the processor.
					[IKVM.Attributes.Signature("(TV;)V")]
					public virtual void process(object processor) {
					}
				}
			}
			
			/// <summary>
			/// Predicate that matches keys by ID, for example when filtering a collection of keys.
			/// </summary>
			[IKVM.Attributes.Signature("Ljava/lang/Object;Ljava8/util/function/Predicate<Lbe/recipe/api/crypto/Message$Cipher$Key;>;")]
			public class ByID : java.lang.Object, global::java8.util.function.Predicate {

				[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
				private Message.Cipher.Key.ID id;
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(110)]
				internal static be.recipe.api.crypto.Message.Cipher.Key.ByID byID(Message.Cipher.Key.ID id) {
					// Static factory with the same effect as the public constructor.
					return new Message.Cipher.Key.ByID(id);
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
					63, 104, 103})]
				public ByID(Message.Cipher.Key.ID id) : base() {
					this.id = id;
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(119)]
				public virtual bool test(Message.Cipher.Key key) {
					// Compares the key's ID with the stored one using ID's equals, inherited from
					// ExtendableString.
					return key.id().equals(this.id);
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic), System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), IKVM.Attributes.LineNumberTable(106)]
				public virtual bool test(object obj) {
					// Untyped overload that casts the argument to Key and forwards.
					return this.test((Message.Cipher.Key) obj);
				}
			}

			/// <summary>
			/// Immutable key that holds an ID and a secret, both fixed at construction.
			/// </summary>
			public class Simple : java.lang.Object, Message.Cipher.Key {

				[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
				private Message.Cipher.Key.ID keyId;

				[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
				private global::javax.crypto.SecretKey spec;
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(53)]
				public static be.recipe.api.crypto.Message.Cipher.Key key(Message.Cipher.Key.ID id, global::javax.crypto.SecretKey spec) {
					// Static factory with the same effect as the constructor.
					return new Message.Cipher.Key.Simple(id, spec);
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
					6, 104, 103, 103})]
				public Simple(Message.Cipher.Key.ID id, global::javax.crypto.SecretKey spec) : base() {
					this.keyId = id;
					this.spec = spec;
				}

				public virtual be.recipe.api.crypto.Message.Cipher.Key.ID id() {
					return this.keyId;
				}

				public virtual global::javax.crypto.SecretKey secret() {
					// Returns the stored secret; AESCipher uses only this value for encryption and
					// decryption.
					return this.spec;
				}
			}
			
			/// <summary>
			/// Key store: create makes a key for a prescription type and its owners, and get looks
			/// up a key by its ID.
			/// </summary>
			[IKVM.Attributes.Signature("<V:Ljava/lang/Object;>Ljava/lang/Object;")]
			public interface DB {

				[IKVM.Attributes.Signature("(Lbe/recipe/api/Prescription$Type;[Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;)Lbe/recipe/api/crypto/Message$Cipher$Key;")]
				global::be.recipe.api.crypto.Message.Cipher.Key create(global::be.recipe.api.Prescription.Type type, params global::be.recipe.api.crypto.Message.Cipher.Key.Owner[] owners);

				global::be.recipe.api.crypto.Message.Cipher.Key get(global::be.recipe.api.crypto.Message.Cipher.Key.ID id);
			}
		}
	}
	
	/// <summary>
	/// Marker type that exists only to select ID's package-visible constructor; in the code here it
	/// is passed as null.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName, IKVM.Attributes.InnerClass((string) null, IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic), IKVM.Attributes.EnclosingMethod((string) null, (string) null, (string) null), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Synthetic)]
	internal class AccessMarker : java.lang.Object {
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(33)]
		internal AccessMarker() : base() {
		}
	}
	
	/// <summary>
	/// Builds messages that share one cipher and one extractor, so callers need not pass them to
	/// each message.
	/// </summary>
	public class Factory : java.lang.Object {
		
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private Message.Cipher cipher;

		/// <summary>
		/// Passed only to timestamped messages; plain and encrypted messages do not use it.
		/// </summary>
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private Message.Encrypted.Timestamped.Extractor unmarshaller;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
			79, 104, 103, 103})]
		public Factory(Message.Cipher cipher, Message.Encrypted.Timestamped.Extractor unmarshaller) : base() {
			this.cipher = cipher;
			this.unmarshaller = unmarshaller;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(135)]
		public virtual Message.PlainText plain(byte[] it) {
			// Wraps bytes as plaintext with this factory's cipher.
			return new Message.PlainText(it, this.cipher);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(139)]
		public virtual Message.Encrypted encrypted(byte[] bytes) {
			// Wraps bytes as ciphertext that is decrypted directly, with no extraction step.
			return new Message.Encrypted(bytes, this.cipher);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(143)]
		public virtual Message.Encrypted.Timestamped timestamped(byte[] bytes) {
			// Wraps bytes that hold a ciphertext to be extracted first, with the factory's
			// extractor.
			return new Message.Encrypted.Timestamped(bytes, this.cipher, this.unmarshaller);
		}
	}
}

/// <summary>
/// Message cipher that hands the work to an AES implementation, translating each Message key into
/// its secret.
/// </summary>
[IKVM.Attributes.Implements(new string[] {
	"be.recipe.api.crypto.Message$Cipher"})]
public class AESCipher : java.lang.Object, be.recipe.api.crypto.Message.Cipher, be.recipe.api.crypto.Cipher {
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
	private be.recipe.api.crypto.Cipher.AES target;
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(18)]
	public virtual byte[] decrypt(byte[] encryptedMessage, Message.Cipher.Key key) {
		// Only the key's secret is passed on; the key's ID plays no part in decryption.
		return this.target.decrypt(encryptedMessage, key.secret());
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(13)]
	public virtual byte[] encrypt(byte[] decryptedMessage, Message.Cipher.Key key) {
		// Same translation as decrypt: the AES target receives the content and key.secret().
		return this.target.encrypt(decryptedMessage, key.secret());
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] {
		159, 150, 104})]
	public AESCipher() : base() {
		this.target = new be.recipe.api.crypto.Cipher.AES();
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(22)]
	public virtual global::javax.crypto.spec.SecretKeySpec spec(byte[] it) {
		// Builds a SecretKeySpec from raw key bytes through the AES target.
		return this.target.spec(it);
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Signature("()Ljava8/util/function/Function<[BLjavax/crypto/SecretKey;>;"), IKVM.Attributes.LineNumberTable(26)]
	public virtual global::java8.util.function.Function toSpec() {
		// Wraps spec as a function from bytes to SecretKey, for code that expects a function
		// rather than a method call.
		return new be.recipe.api.crypto.AESCipher.SpecFunction(this);
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic), System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), IKVM.Attributes.LineNumberTable(8)]
	public virtual byte[] decrypt(byte[] bytes, object key) {
		return this.decrypt(bytes, (Message.Cipher.Key) key);
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic), System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), IKVM.Attributes.LineNumberTable(8)]
	public virtual byte[] encrypt(byte[] bytes, object key) {
		return this.encrypt(bytes, (Message.Cipher.Key) key);
	}

	[System.Runtime.CompilerServices.SpecialName, IKVM.Attributes.Signature("Ljava/lang/Object;Ljava8/util/function/Function<[BLjavax/crypto/SecretKey;>;"), IKVM.Attributes.EnclosingMethod((string) null, "toSpec", "()Ljava8.util.function.Function;")]
	internal class SpecFunction : java.lang.Object, global::java8.util.function.Function {

		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
		internal AESCipher outer;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(26)]
		internal SpecFunction(AESCipher outer) : base() {
			this.outer = outer;
		}
			
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(29)]
		public virtual global::javax.crypto.SecretKey apply(byte[] bytes) {
			// Forwards to the owning cipher's spec, so the result matches a direct spec call.
			return this.outer.spec(bytes);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic), IKVM.Attributes.LineNumberTable(26)]
		public virtual object apply(object bytes) {
			return this.apply((byte[]) bytes);
		}
	}
}

}
