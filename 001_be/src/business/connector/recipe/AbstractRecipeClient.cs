/*
 * Base client that keeps the address, keys and cipher shared by recipe service calls, and turns
 * payloads into encrypted XML and back. Every constructor first passes through the single-argument
 * one, which installs default trace-id hooks. The constructors that take a PropertyHandler then
 * set the registry, cipher and trace-id supplier and call refresh. refresh reads the endpoint
 * address, builds the ETKHelper and system key, re-keys a DraratroKeyRegistry and ends with
 * initEncryption, which makes a new symmetric response key. encrypt seals with systemKey and
 * decrypt opens with responseKey, so both rely on refresh having run. withExceptionHandling first
 * throws any exception stored by raise, then runs the task, wrapping unexpected runtime failures
 * in an IntegrationModuleException with a localized label.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.common.draratro;
using be.belvilio.draratro.recipe.core.v4;
using be.recipe.api.constraints;
using be.recipe.services.core;
using java.lang;
using java.util;
using java8.util.function;
using javax.crypto;
using org.threeten.bp;
using Calendar = java.util.Calendar;
using Object = java.lang.Object;

namespace be.business.connector.recipe
{
	public class AbstractRecipeClient : Object
	{
		/// <summary>
		/// Default trace-id source set by the single-argument constructor; every get returns a new
		/// string made of "id" followed by a random UUID.
		/// </summary>
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
		[EnclosingMethod(null, null, null)]
		internal class TraceIdSupplier : Object, Supplier
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal AbstractRecipeClient outer;

			[LineNumberTable(50)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string get()
			{
				return new StringBuilder().append("id").append(UUID.randomUUID()).toString();
			}

			[LineNumberTable(47)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal TraceIdSupplier(AbstractRecipeClient outer)
			{
				this.outer = outer;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(47)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object Supplier.get()
			{
				return get();
			}
		}

		/// <summary>
		/// Default captureTraceId hook: accept ignores the value it is given, so capturing a trace
		/// id does nothing until a caller assigns another Consumer to the public field.
		/// </summary>
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Ljava/lang/String;>;")]
		[EnclosingMethod(null, null, null)]
		internal class TraceIdConsumer : Object, Consumer
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal AbstractRecipeClient outer;

			public virtual void accept(string tp)
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(54)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void accept(object p)
			{
				// The cast throws InvalidCastException for a non-string argument; null passes
				// through to the empty accept.
				accept((string)p);
			}

			[LineNumberTable(54)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal TraceIdConsumer(AbstractRecipeClient outer)
			{
				this.outer = outer;
			}
		}

		/// <summary>
		/// Supplier that the (addressKey, properties) constructor passes down; it produces the same
		/// "id" plus UUID format as TraceIdSupplier but holds no reference to a client.
		/// </summary>
		[SpecialName]
		[InnerClass(null, default(Modifiers))]
		[EnclosingMethod(null, "<init>", "(Ljava.lang.String;Lbe.business.connector.core.utils.PropertyHandler;)V")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
		internal class PrefixedTraceIdSupplier : Object, Supplier
		{
			[LineNumberTable(82)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string get()
			{
				return new StringBuilder().append("id").append(UUID.randomUUID()).toString();
			}

			[LineNumberTable(79)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal PrefixedTraceIdSupplier()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(79)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object Supplier.get()
			{
				return get();
			}
		}

		/// <summary>
		/// Supplier that the constructor taking a registry, cipher and PropertyHandler passes down;
		/// it returns the bare 36-character UUID text, without the "id" prefix the other two
		/// suppliers add.
		/// </summary>
		[SpecialName]
		[InnerClass(null, default(Modifiers))]
		[EnclosingMethod(null, "<init>", "(Ljava.lang.String;Lbe.recipe.api.crypto.Message$Cipher$Key$DB;Lbe.recipe.api.crypto.Message$Cipher;Lbe.business.connector.core.utils.PropertyHandler;)V")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
		internal class UuidTraceIdSupplier : Object, Supplier
		{
			[LineNumberTable(100)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string get()
			{
				return UUID.randomUUID().toString();
			}

			[LineNumberTable(97)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal UuidTraceIdSupplier()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(97)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object Supplier.get()
			{
				return get();
			}
		}

		[SpecialName]
		[InnerClass(null, default(Modifiers))]
		[EnclosingMethod(null, "toName", "()Ljava8.util.function.Function;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/Enum;Ljava/lang/String;>;")]
		internal class EnumNameFunction : Object, Function
		{
			[LineNumberTable(124)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string apply(java.lang.Enum e)
			{
				// Uses name(), the declared constant name, so an overridden toString on the enum
				// has no effect; a null argument throws.
				return e.name();
			}

			[LineNumberTable(121)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal EnumNameFunction()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(121)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object Function.apply(object p)
			{
				return apply((java.lang.Enum)p);
			}
		}

		[SpecialName]
		[InnerClass(null, default(Modifiers))]
		[EnclosingMethod(null, "toLowerCase", "()Ljava8.util.function.Function;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Ljava/lang/String;>;")]
		internal class LowerCaseFunction : Object, Function
		{
			[LineNumberTable(133)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string apply(string tp)
			{
				// Follows Java String.toLowerCase(), which applies the default locale's rules.
				return java.lang.String.instancehelper_toLowerCase(tp);
			}

			[LineNumberTable(130)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal LowerCaseFunction()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(130)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object Function.apply(object p)
			{
				return apply((string)p);
			}
		}

		[SpecialName]
		[InnerClass(null, default(Modifiers))]
		[EnclosingMethod(null, "toText", "()Ljava8.util.function.Function;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/Object;Ljava/lang/String;>;")]
		internal class TextFunction : Object, Function
		{
			[LineNumberTable(142)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string apply(object p)
			{
				return p.ToString();
			}

			[LineNumberTable(139)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal TextFunction()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(139)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object Function.apply(object p)
			{
				return apply(p);
			}
		}

		/// <summary>
		/// rejected() compares status codes against this value by exact string equality.
		/// </summary>
		private const string CODE_RED = "300";

		/// <summary>
		/// Loaded on the first metadata() call and then shared by every client in the process.
		/// </summary>
		internal static Properties metadataCache;

		/// <summary>
		/// Property name that refresh uses to look up the endpoint address.
		/// </summary>
		internal string addressKeyValue;

		/// <summary>
		/// May be null, as the (addressKey, properties) constructor passes; refresh acts on it only
		/// when it is a DraratroKeyRegistry.
		/// </summary>
		[Signature("Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;")]
		private be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry;

		/// <summary>
		/// While non-null, every withExceptionHandling call fails before running its task.
		/// </summary>
		private RuntimeException exceptionToRaise;

		/// <summary>
		/// Wraps symmKey; decrypt opens responses with it, and each initEncryption call replaces
		/// it.
		/// </summary>
		protected internal be.recipe.api.crypto.Message.Cipher.Key responseKey;

		/// <summary>
		/// Built from the ETKHelper during refresh; encrypt seals outgoing payloads with it.
		/// </summary>
		protected internal be.recipe.api.crypto.Message.Cipher.Key systemKey;

		protected internal PropertyHandler properties;

		protected internal be.recipe.api.crypto.Message.Cipher cipher;

		private ETKHelper etkHelper;

		protected internal SecretKey symmKey;

		protected internal string address;

		[Signature("Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
		public Supplier traceId;

		[Signature("Ljava8/util/function/Consumer<Ljava/lang/String;>;")]
		public Consumer captureTraceId;

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal string addressKey
		{
			[HideFromJava]
			get
			{
				return addressKeyValue;
			}
			[HideFromJava]
			private set
			{
				addressKeyValue = value;
			}
		}

		[LineNumberTable(new byte[] { 160, 77, 159, 5, 27 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string programId(string defaultPrefix)
		{
			// Produces prefix + "-Recip-e-" + version, with defaultPrefix passed to getProperty as
			// the fallback for "programIdentification". For example, prefix "App" and version
			// "2.1" give "App-Recip-e-2.1"; a missing version key appends "null".
			return new StringBuilder().append(PropertyHandler.getInstance().getProperty("programIdentification", defaultPrefix))
				.append("-Recip-e-")
				.append(metadata().get("version"))
				.toString();
		}

		[LineNumberTable(new byte[]
		{
			9, 232, 51, 236, 71, 236, 71, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractRecipeClient(string addressKey)
		{
			// Defaults go in first, so the chained constructors can overwrite traceId afterwards.
			traceId = new TraceIdSupplier(this);
			captureTraceId = new TraceIdConsumer(this);
			addressKeyValue = addressKey;
		}

		/// <summary>
		/// Stores the collaborators without calling refresh, so address, keys and properties stay
		/// null until refresh is called.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			18, 105, 103, 104, 103
		})]
		[Signature("(Ljava/lang/String;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;Lbe/recipe/api/crypto/Message$Cipher;Ljava8/util/function/Supplier<Ljava/lang/String;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractRecipeClient(string addressKey, be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, be.recipe.api.crypto.Message.Cipher cipher, Supplier traceId)
			: this(addressKey)
		{
			this.keyRegistry = keyRegistry;
			this.traceId = traceId;
			this.cipher = cipher;
		}

		[LineNumberTable(new byte[]
		{
			98, 112, 114, 109, 113, 103, 117, 119,
			105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void refresh(PropertyHandler properties)
		{
			// Static encryption setup has to run before any EncryptionUtils is built.
			be.business.connector.core.utils.EncryptionUtils.ensureInitialized();
			// Built from the global PropertyHandler instance, while the address and the ETKHelper
			// below use the properties argument.
			EncryptionUtils encryptionUtils = new EncryptionUtils(PropertyHandler.getInstance());
			address = properties.getProperty(addressKeyValue);
			etkHelper = new ETKHelper(properties, encryptionUtils);
			// Depends on the etkHelper created just above, so the order of these two lines
			// matters.
			systemKey = new DraratroSystemKey(etkHelper);
			this.properties = properties;
			// The type test also fails for null, so the null check only spells that out. Only an
			// DraratroKeyRegistry is re-keyed here; any other registry keeps its own keys across
			// refreshes.
			if (keyRegistry != null && keyRegistry is DraratroKeyRegistry)
			{
				((DraratroKeyRegistry)keyRegistry).refresh(etkHelper, properties);
			}
			// Runs last, after the system key and registry, and replaces symmKey and responseKey
			// on every refresh.
			initEncryption(encryptionUtils);
		}

		[LineNumberTable(new byte[]
		{
			65, 97, 47
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ZonedDateTime toZonedDateTime(Calendar c)
		{
			// Only the instant is taken from the Calendar and read in the JVM default zone, so the
			// Calendar's own zone is ignored. For example, midnight UTC reads as 01:00 when the
			// default zone is UTC+1.
			return ZonedDateTime.ofInstant(Instant.ofEpochMilli(c.getTimeInMillis()), ZoneId.systemDefault());
		}

		[LineNumberTable(new byte[]
		{
			109, 113, 108, 113
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void initEncryption(EncryptionUtils encryptionUtils)
		{
			// Clears the crypto field of a DraratroCipher before new keys are made; any other
			// cipher type is left untouched.
			if ((object)cipher is DraratroCipher)
			{
				((DraratroCipher)(object)cipher).crypto = null;
			}
			symmKey = encryptionUtils.generateSecretKey();
			responseKey = new DraratroResponseKey(symmKey);
		}

		[LineNumberTable(new byte[]
		{
			160, 83, 109, 106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Properties metadata()
		{
			// Lazy cache: the resource file is read once, and later calls return the same
			// Properties object.
			if (metadataCache != null)
			{
				return metadataCache;
			}
			metadataCache = metadataWithoutCache();
			return metadataCache;
		}

		[LineNumberTable(new byte[]
		{
			160, 89, 134, 107, 37, 215, 2, 97,
			140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Properties metadataWithoutCache()
		{
			Properties properties = new Properties();
			try
			{
				// Absolute classpath path. A missing resource gives a null stream, which
				// Properties.load rejects with a NullPointerException rather than through the
				// IOException branch.
				properties.load(ClassLiteral<AbstractRecipeClient>.Value.getResourceAsStream("/META-INF/recipe-client.properties"));
			}
			catch (java.io.IOException ex)
			{
				// Rethrows the checked IOException unchecked so that metadata() callers need no
				// throws clause.
				throw new RuntimeException(ex);
			}
			return properties;
		}

		[LineNumberTable(new byte[]
		{
			160, 115, 116
		})]
		private void before()
		{
			// Runs inside withExceptionHandling's try, so a stored exception goes through the same
			// catch clauses as a task failure.
			if (exceptionToRaise != null)
			{
				throw exceptionToRaise;
			}
		}

		/// <summary>
		/// Uses a null key registry, a new DraratroCipher and trace ids of the form "id" followed by
		/// a UUID, then loads settings at once.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			25, 244, 74, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractRecipeClient(string addressKey, PropertyHandler properties)
			: this(addressKey, null, new DraratroCipher(), (Supplier)new PrefixedTraceIdSupplier())
		{
			refresh(properties);
		}

		/// <summary>
		/// Caller supplies the registry and cipher; trace ids are bare UUIDs, and refresh runs at
		/// once.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			43, 240, 74, 106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;Lbe/recipe/api/crypto/Message$Cipher;Lbe/business/connector/core/utils/PropertyHandler;)V")]
		public AbstractRecipeClient(string addressKey, be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, be.recipe.api.crypto.Message.Cipher cipher, PropertyHandler properties)
			: this(addressKey, keyRegistry, cipher, (Supplier)new UuidTraceIdSupplier())
		{
			refresh(properties);
		}

		[LineNumberTable(107)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static LocalDateTime toLocalDateTime(Calendar calendar)
		{
			// Drops the zone after the default-zone conversion, giving wall-clock date and time.
			return toZonedDateTime(calendar).toLocalDateTime();
		}

		[LineNumberTable(111)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static LocalDate toLocalDate(Calendar calendar)
		{
			// Date part only, in the JVM default zone, so the same instant can give different
			// dates on different hosts.
			return toZonedDateTime(calendar).toLocalDate();
		}

		[LineNumberTable(121)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava8/util/function/Function<Ljava/lang/Enum;Ljava/lang/String;>;")]
		protected internal static Function toName()
		{
			return new EnumNameFunction();
		}

		[LineNumberTable(130)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava8/util/function/Function<Ljava/lang/String;Ljava/lang/String;>;")]
		protected internal static Function toLowerCase()
		{
			return new LowerCaseFunction();
		}

		[LineNumberTable(139)]
		[Signature("()Ljava8/util/function/Function<Ljava/lang/Object;Ljava/lang/String;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static Function toText()
		{
			return new TextFunction();
		}

		[LineNumberTable(new byte[]
		{
			116, 102, 107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>(TT;)[B")]
		protected internal virtual byte[] encrypt(object it)
		{
			// Marshals with the argument's runtime class, so a subclass is written as itself; a
			// null argument throws here.
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<Object>.Value, Object.instancehelper_getClass(it));
			return cipher.encrypt(marshallerHelper.toXMLByteArray(it), systemKey);
		}

		[LineNumberTable(new byte[]
		{
			122, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>([BLjava/lang/Class<TT;>;)TT;")]
		protected internal virtual object decrypt(byte[] bytes, Class type)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(type, ClassLiteral<Object>.Value);
			// Opens the bytes with responseKey first and then unmarshals them as type, so a
			// response sealed for an earlier responseKey comes from before the latest refresh.
			return marshallerHelper.toObject(cipher.decrypt(bytes, responseKey));
		}

		[LineNumberTable(177)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual bool rejected(StatusType status)
		{
			// Exact match: "300" counts as rejected, " 300" does not, and a null code throws.
			return status.getCode().Equals(CODE_RED);
		}

		[LineNumberTable(new byte[]
		{
			160, 67, 102, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual SecuredContentType content(byte[] encryptedBytes)
		{
			SecuredContentType securedContentType = new SecuredContentType();
			securedContentType.setSecuredContent(encryptedBytes);
			return securedContentType;
		}

		[LineNumberTable(187)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual string programId()
		{
			// The runtime simple class name is the fallback prefix, so a subclass FooClient yields
			// "FooClient-Recip-e-<version>" when no programIdentification value overrides it.
			return programId(getClass().getSimpleName());
		}

		public virtual void raise(RuntimeException e)
		{
			// Stored, not thrown: it takes effect on the next withExceptionHandling call, stays
			// until replaced, and raise(null) clears it.
			exceptionToRaise = e;
		}

		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;Ljava8/util/function/Supplier<TT;>;)TT;")]
		[LineNumberTable(new byte[]
		{
			160, 105, 102, 127, 26, 98, 104,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual object withExceptionHandling(string code, Supplier task)
		{
			try
			{
				before();
				return task.get();
			}
			catch (Rejected)
			{
				// Rejected and IntegrationModuleException reach the caller unwrapped.
				throw;
			}
			catch (IntegrationModuleException)
			{
				throw;
			}
			catch (System.Exception ex)
			{
				// Maps the caught exception to a Java RuntimeException; when it is not one, for
				// example a checked exception or an Error, the original propagates unchanged.
				RuntimeException runtimeException = ByteCodeHelper.MapException<RuntimeException>(ex, ByteCodeHelper.MapFlags.None);
				if (runtimeException == null)
				{
					throw;
				}
				// code is used only as the I18nHelper key for the wrapper's message; the cause
				// keeps the original exception.
				string label = I18nHelper.getLabel(code);
				throw new IntegrationModuleException(label, runtimeException);
			}
		}
	}
}
