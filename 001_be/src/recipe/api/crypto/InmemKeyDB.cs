/*
 * Keeps cipher keys in an in-memory list and finds them by key ID together with an owner. create
 * gathers the default owner and any given owners. Each owner calls back into a DefaultKeyProcessor
 * to produce name strings, and the joined names become UTF-8 bytes for the secret function; the
 * new key is stored under the next "key-N" ID. get scans the stored keys in insertion order and
 * returns the first one whose ID matches and whose owners match the caller. Matching widens the
 * caller through ProvidedOwnerProcessor, so an executor also counts as "executor:all" and a
 * prescriber also counts as its type name.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using IKVM.Attributes;

namespace be.recipe.api.crypto
{
	public class InmemKeyDB : global::java.lang.Object, Message.Cipher.Key.DB
	{
		/// <summary>
		/// Counter behind the key IDs; incrementAndGet runs before use, so the first key created is
		/// "key-1", the second "key-2", and so on.
		/// </summary>
		private readonly global::java.util.concurrent.atomic.AtomicInteger sequence;
		/// <summary>
		/// Every key made by create, in creation order; nothing here removes from it, and get
		/// returns the first match in this order.
		/// </summary>
		private readonly global::java.util.List keys;
		/// <summary>
		/// Maps the UTF-8 bytes of the joined owner names to key material; create casts its result
		/// to SecretKey, so it has to return one.
		/// </summary>
		private readonly global::java8.util.function.Function secret;
		/// <summary>
		/// Default owner: create always puts it first among a key's owners and calls its process
		/// method, and get(id) looks keys up with it, so it must be assigned before either is
		/// called; the constructor leaves it unset.
		/// </summary>
		public global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner;

		/// <summary>
		/// Hands out the owner-to-names function that create's flatMap and Key.contains use for
		/// plain, unwidened names.
		/// </summary>
		[LineNumberTable(29)]
		internal static global::java8.util.function.Function ownerNamesFunction()
		{
			return normalize();
		}

		/// <summary>
		/// Lets an owner write its names into the given processor and returns them; Key.contains
		/// passes a ProvidedOwnerProcessor here to get the widened names of the caller.
		/// </summary>
		[LineNumberTable(29)]
		internal static global::java8.util.stream.Stream ownerNames(global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner, InmemKeyDB.DefaultKeyProcessor processor)
		{
			return normalize(owner, processor);
		}

		/// <summary>
		/// Double dispatch: owner.process picks the processor overload that fits the owner's kind,
		/// which appends its name or names to the processor's list, then owners() streams that
		/// list.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			40,
			103
		})]
		private static global::java8.util.stream.Stream normalize(global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner, InmemKeyDB.DefaultKeyProcessor defaultKeyProcessor)
		{
			owner.process(defaultKeyProcessor);
			return defaultKeyProcessor.owners();
		}

		[LineNumberTable(80)]
		private static global::java8.util.function.Function normalize()
		{
			return new InmemKeyDB.OwnerNamesFunction();
		}

		/// <summary>
		/// Uses a fresh plain DefaultKeyProcessor per owner, so names never carry over between
		/// owners and get no "executor:all" or type-name widening.
		/// </summary>
		[LineNumberTable(75)]
		private static global::java8.util.stream.Stream normalize(global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner)
		{
			return normalize(owner, new InmemKeyDB.DefaultKeyProcessor(null));
		}

		/// <summary>
		/// Returns the first stored key that matches the ID and lists an owner matching the given
		/// one; when none does, the KeyNotFound supplier builds a Message.Cipher.Key.NotFound,
		/// which orElseThrow throws.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			50,
			108,
			117,
			107,
			234,
			61
		})]
		public virtual InmemKeyDB.Key get(global::be.recipe.api.crypto.Message.Cipher.Key.ID id, global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner)
		{
			return (InmemKeyDB.Key)global::java8.util.stream.StreamSupport.stream(this.keys).filter(global::java8.util.function.Predicates.@and(InmemKeyDB.Key.byOwner(owner), global::be.recipe.api.crypto.Message.Cipher.Key.ByID.byID(id))).findFirst().orElseThrow(new InmemKeyDB.KeyNotFound(this));
		}

		/// <summary>
		/// Looks the ID up for the default owner field.
		/// </summary>
		[LineNumberTable(96)]
		public virtual InmemKeyDB.Key get(global::be.recipe.api.crypto.Message.Cipher.Key.ID id)
		{
			return this.get(id, this.owner);
		}

		/// <summary>
		/// Example: with the default owner a patient whose ID prints as P1 and one executor whose
		/// ID prints as E2, the names are "patient:P1" and "executor:E2", joined without a
		/// separator into "patient:P1executor:E2", whose UTF-8 bytes go to the secret function.
		/// Because names are joined in owner order, the same owners given in another order yield
		/// different bytes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			186,
			102,
			107,
			97,
			107,
			110,
			112,
			229,
			74,
			112,
			149,
			155,
			101,
			106,
			116,
			229,
			60,
			241,
			69,
			234,
			57,
			230,
			72,
			109
		})]
		[global::java.lang.SafeVarargsAttribute()]
		public InmemKeyDB.Key create(global::be.recipe.api.Prescription.Type prescription, params global::be.recipe.api.crypto.Message.Cipher.Key.Owner[] owners)
		{
			global::java8.util.stream.Stream defaultOwners = global::java8.util.stream.StreamSupport.stream(global::java.util.Collections.singleton(this.owner));
			global::java8.util.stream.Stream providedOwners = global::java8.util.stream.StreamSupport.stream(global::java.util.Arrays.asList(owners));
			// Both streams are flattened through an identity function into one list: the default
			// owner first, then the given owners in argument order; duplicates are kept.
			global::java.util.List list = (global::java.util.List)global::java8.util.stream.StreamSupport.stream(global::java.util.Arrays.asList(new object[] { defaultOwners, providedOwners })).flatMap(new InmemKeyDB.StreamIdentity(this)).collect(global::java8.util.stream.Collectors.toList());
			// The same list feeds both the name string for the secret and the key's owner array,
			// so a key's owners and its secret derive from one sequence.
			InmemKeyDB.Key key = InmemKeyDB.Key.key(global::be.recipe.api.crypto.Message.Cipher.Key.ID.keyID("key-" + this.sequence.incrementAndGet()), (global::javax.crypto.SecretKey)this.secret.apply(global::java.lang.String.instancehelper_getBytes((string)global::java8.util.stream.StreamSupport.stream(list).flatMap(normalize()).collect(global::java8.util.stream.Collectors.joining()), global::java.nio.charset.StandardCharsets.UTF_8)), (global::be.recipe.api.crypto.Message.Cipher.Key.Owner[])list.toArray(new global::be.recipe.api.crypto.Message.Cipher.Key.Owner[0]));
			// Reached only after the key is fully built, so if the secret function throws nothing
			// is stored, though the sequence number is already used.
			this.keys.add(key);
			return key;
		}

		/// <summary>
		/// Starts with no keys and the counter at zero.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			177,
			232,
			59,
			107,
			235,
			69,
			103
		})]
		public InmemKeyDB(global::java8.util.function.Function secret)
		{
			this.sequence = new global::java.util.concurrent.atomic.AtomicInteger();
			this.keys = new global::java.util.ArrayList();
			
			this.secret = secret;
		}

		[LineNumberTable(29)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::be.recipe.api.crypto.Message.Cipher.Key getKey(global::be.recipe.api.crypto.Message.Cipher.Key.ID mckid)
		{
			return this.get(mckid);
		}

		/// <summary>
		/// Passes the owners array straight to create, which takes it as its params array.
		/// </summary>
		[LineNumberTable(29)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::java.lang.SafeVarargsAttribute()]
		public virtual global::be.recipe.api.crypto.Message.Cipher.Key createKey(global::be.recipe.api.Prescription.Type pt, global::be.recipe.api.crypto.Message.Cipher.Key.Owner[] mckoarr)
		{
			return this.create(pt, mckoarr);
		}

		[LineNumberTable(29)]
		internal static global::java8.util.stream.Stream ownerNames(global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner)
		{
			return normalize(owner);
		}

		/// <summary>
		/// Interface entry for key creation, routed through createKey to create.
		/// </summary>
		global::be.recipe.api.crypto.Message.Cipher.Key Message.Cipher.Key.DB.create(global::be.recipe.api.Prescription.Type a, global::be.recipe.api.crypto.Message.Cipher.Key.Owner[] b)
		{
			return this.createKey(a, b);
		}

		/// <summary>
		/// Interface entry for lookup by ID, routed through getKey to get(id) with the default
		/// owner.
		/// </summary>
		global::be.recipe.api.crypto.Message.Cipher.Key Message.Cipher.Key.DB.get(global::be.recipe.api.crypto.Message.Cipher.Key.ID a)
		{
			return this.getKey(a);
		}

		/// <summary>
		/// Same create, exposed with the Key.Simple return type.
		/// </summary>
		[NameSig("create", "(Lbe.recipe.api.Prescription$Type;[Lbe.recipe.api.crypto.Message$Cipher$Key$Owner;)Lbe.recipe.api.crypto.InmemKeyDB$Key;")]
		public global::be.recipe.api.crypto.Message.Cipher.Key.Simple createSimple(global::be.recipe.api.Prescription.Type a, global::be.recipe.api.crypto.Message.Cipher.Key.Owner[] b)
		{
			return this.create(a, b);
		}

		[NameSig("get", "(Lbe.recipe.api.crypto.Message$Cipher$Key$ID;)Lbe.recipe.api.crypto.InmemKeyDB$Key;")]
		public global::be.recipe.api.crypto.Message.Cipher.Key.Simple getSimple(global::be.recipe.api.crypto.Message.Cipher.Key.ID a)
		{
			return this.get(a);
		}

		[NameSig("get", "(Lbe.recipe.api.crypto.Message$Cipher$Key$ID;Lbe.recipe.api.crypto.Message$Cipher$Key$Owner;)Lbe.recipe.api.crypto.InmemKeyDB$Key;")]
		public global::be.recipe.api.crypto.Message.Cipher.Key.Simple getSimple(global::be.recipe.api.crypto.Message.Cipher.Key.ID a, global::be.recipe.api.crypto.Message.Cipher.Key.Owner b)
		{
			return this.get(a, b);
		}
		/// <summary>
		/// A stored key: its ID and secret go to Key.Simple, and it keeps the owner list that get
		/// matches against.
		/// </summary>
		public class Key : global::be.recipe.api.crypto.Message.Cipher.Key.Simple
		{
			/// <summary>
			/// Fixed-size list view made by Arrays.asList over the owners array given to the
			/// constructor.
			/// </summary>
			private readonly global::java.util.List owners;

			/// <summary>
			/// Static entry that lets ByOwner reach the private contains.
			/// </summary>
			[LineNumberTable(112)]
			internal static bool containsOwner(InmemKeyDB.Key key, global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner)
			{
				return key.contains(owner);
			}

			/// <summary>
			/// Example: a key made for Executor.All has the name "executor:all"; a caller executor
			/// E2 yields "executor:E2" and "executor:all", so it matches. The widening runs one way
			/// only: a key made for E2 alone does not match a caller that is Executor.All, which
			/// yields only "executor:all".
			/// </summary>
			[LineNumberTable(new byte[]
			{
				94,
				102,
				101,
				106,
				112,
				103,
				117,
				109,
				39
			})]
			private bool contains(global::be.recipe.api.crypto.Message.Cipher.Key.Owner requiredOwner)
			{
				// Names of this key's owners, built with the plain processor and so without
				// widening.
				global::java.util.List list = (global::java.util.List)global::java8.util.stream.StreamSupport.stream(this.owners).flatMap(InmemKeyDB.ownerNamesFunction()).collect(global::java8.util.stream.Collectors.toList());
				// The caller is expanded more widely. Any executor id also yields "executor:all", and
				// a prescriber also yields its type name. This way a key made for all executors,
				// or for a prescriber type, matches a specific party.
				global::java.util.List list2 = (global::java.util.List)InmemKeyDB.ownerNames(requiredOwner, new InmemKeyDB.ProvidedOwnerProcessor()).collect(global::java8.util.stream.Collectors.toList());
				// KnownOwnerMatch checks each caller name with List.contains, that is string
				// equality; a caller that yields no names never matches.
				return global::java8.util.stream.StreamSupport.stream(list2).anyMatch(new InmemKeyDB.Key.KnownOwnerMatch(this, list));
			}

			/// <summary>
			/// The static key factory wraps this constructor.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				67,
				106,
				108
			})]
			[global::java.lang.SafeVarargsAttribute()]
			public Key(global::be.recipe.api.crypto.Message.Cipher.Key.ID id, global::javax.crypto.SecretKey key, params global::be.recipe.api.crypto.Message.Cipher.Key.Owner[] owners) : base(id, key)
			{
				this.owners = global::java.util.Arrays.asList(owners);
			}

			[LineNumberTable(123)]
			[global::java.lang.SafeVarargsAttribute()]
			internal static InmemKeyDB.Key key(global::be.recipe.api.crypto.Message.Cipher.Key.ID id, global::javax.crypto.SecretKey key, params global::be.recipe.api.crypto.Message.Cipher.Key.Owner[] owners)
			{
				return new InmemKeyDB.Key(id, key, owners);
			}

			[LineNumberTable(127)]
			internal static InmemKeyDB.Key.ByOwner byOwner(global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner)
			{
				return new InmemKeyDB.Key.ByOwner(owner);
			}

			/// <summary>
			/// Filter used by get to keep only keys whose owners match the given owner.
			/// </summary>
			[InnerClass(null, Modifiers.Private | Modifiers.Static)]
			internal class ByOwner : global::java.lang.Object, global::java8.util.function.Predicate
			{
				private readonly global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner;

				[LineNumberTable(139)]
				public virtual bool test(InmemKeyDB.Key key)
				{
					return InmemKeyDB.Key.containsOwner(key, this.owner);
				}

				[LineNumberTable(new byte[]
				{
					83,
					104,
					103
				})]
				public ByOwner(global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner)
				{
					this.owner = owner;
				}

				/// <summary>
				/// Untyped Predicate entry; it casts to Key, so it only works on streams of Key.
				/// </summary>
				[LineNumberTable(130)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual bool test(object obj)
				{
					return this.test((InmemKeyDB.Key)obj);
				}
			}

			/// <summary>
			/// Predicate over caller names, true when a name appears among the key's known owner
			/// names.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialName]
			[EnclosingMethod(null, "contains", "(Lbe.recipe.api.crypto.Message$Cipher$Key$Owner;)Z")]
			internal class KnownOwnerMatch : global::java.lang.Object, global::java8.util.function.Predicate
			{
				/// <summary>
				/// Plain names of the key's owners, computed once per contains call.
				/// </summary>
				internal readonly global::java.util.List knownOwners;

				internal readonly Key key;

				[LineNumberTable(152)]
				internal KnownOwnerMatch(Key key, global::java.util.List knownOwners)
				{
					this.key = key;
					this.knownOwners = knownOwners;
				}

				[LineNumberTable(155)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual bool test(string obj)
				{
					return this.knownOwners.contains(obj);
				}

				[LineNumberTable(152)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual bool test(object obj)
				{
					return this.test((string)obj);
				}
			}
		}

		/// <summary>
		/// Identity function handed to flatMap in create, turning the stream of the two owner
		/// streams into one concatenated stream.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[EnclosingMethod(null, "create", "(Lbe.recipe.api.Prescription$Type;[Lbe.recipe.api.crypto.Message$Cipher$Key$Owner;)Lbe.recipe.api.crypto.InmemKeyDB$Key;")]
		internal class StreamIdentity : global::java.lang.Object, global::java8.util.function.Function
		{
			internal readonly InmemKeyDB db;

			[LineNumberTable(53)]
			internal StreamIdentity(InmemKeyDB db)
			{
				this.db = db;
			}

			[Signature("(Ljava8/util/stream/Stream<Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;>;)Ljava8/util/stream/Stream<Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;>;")]
			public virtual global::java8.util.stream.Stream apply(global::java8.util.stream.Stream obj)
			{
				return obj;
			}

			[LineNumberTable(53)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object apply(object obj)
			{
				return this.apply((global::java8.util.stream.Stream)obj);
			}
		}

		/// <summary>
		/// Processor for the caller side of a match: besides the base name it adds broader names,
		/// so the caller also matches keys made for a group it belongs to.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class ProvidedOwnerProcessor : InmemKeyDB.DefaultKeyProcessor
		{
			/// <summary>
			/// The base constructor ignores its argument and only creates the empty name list.
			/// </summary>
			[LineNumberTable(194)]
			internal ProvidedOwnerProcessor() : base(default)
			{
				
			}

			[LineNumberTable(new byte[]
			{
				160,
				83,
				109
			})]
			public override void process(global::be.recipe.api.executor.Executor.ID id)
			{
				// The specific executor id is kept, and every executor is also treated as the
				// "all" executor, so it matches keys bound to its id or to Executor.All.
				base.process(id);
				base.process(be.recipe.api.executor.Executor.All.all());
			}

			/// <summary>
			/// A prescriber yields "prescriber:" plus its id and then its type's unprefixed name,
			/// so it matches keys made for that PrescriberType.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				160,
				88,
				103,
				110
			})]
			public override void process(global::be.recipe.api.prescriber.Prescriber prescriber)
			{
				base.process(prescriber);
				base.process(prescriber.type());
			}
		}

		/// <summary>
		/// Supplier for orElseThrow in get; each call creates a new NotFound.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[EnclosingMethod(null, "get", "(Lbe.recipe.api.crypto.Message$Cipher$Key$ID;Lbe.recipe.api.crypto.Message$Cipher$Key$Owner;)Lbe.recipe.api.crypto.InmemKeyDB$Key;")]
		internal class KeyNotFound : global::java.lang.Object, global::java8.util.function.Supplier
		{
			internal readonly InmemKeyDB db;

			[LineNumberTable(104)]
			internal KeyNotFound(InmemKeyDB db)
			{
				this.db = db;
			}

			[LineNumberTable(107)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual global::be.recipe.api.crypto.Message.Cipher.Key.NotFound get()
			{
				return new global::be.recipe.api.crypto.Message.Cipher.Key.NotFound();
			}

			[LineNumberTable(104)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			object global::java8.util.function.Supplier.get()
			{
				return this.get();
			}
		}

		/// <summary>
		/// Collects owner names as owners call back into it by kind; each overload appends to one
		/// list, and every call site creates its own instance, so names from different owner
		/// lookups never mix.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class DefaultKeyProcessor : global::java.lang.Object, global::be.recipe.api.Prescription.OnContent
		{
			/// <summary>
			/// Names in the order they were added; duplicates are kept.
			/// </summary>
			private readonly global::java.util.List names;

			/// <summary>
			/// The argument is ignored; this only chains to the private constructor that creates
			/// the list.
			/// </summary>
			[LineNumberTable(161)]
			internal DefaultKeyProcessor(InmemKeyDB value) : this()
			{
			}

			/// <summary>
			/// Streams the collected names in insertion order.
			/// </summary>
			[LineNumberTable(190)]
			[Signature("()Ljava8/util/stream/Stream<Ljava/lang/String;>;")]
			public virtual global::java8.util.stream.Stream owners()
			{
				return global::java8.util.stream.StreamSupport.stream(this.names);
			}

			[LineNumberTable(new byte[]
			{
				111,
				104
			})]
			private DefaultKeyProcessor()
			{
				this.names = new global::java.util.ArrayList();
			}

			/// <summary>
			/// Patient names carry the "patient:" prefix and the ID's string form.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				116,
				127,
				12
			})]
			public virtual void process(global::be.recipe.api.patient.Patient.ID id)
			{
				this.names.add("patient:" + id.toString());
			}

			[LineNumberTable(new byte[]
			{
				121,
				127,
				12
			})]
			public virtual void process(global::be.recipe.api.executor.Executor.ID id)
			{
				// Executor names are "executor:" plus the ID's string form.
				this.names.add("executor:" + id.toString());
			}

			/// <summary>
			/// Every Executor.All gives the same fixed name, the one that ProvidedOwnerProcessor
			/// adds for any executor ID.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				126,
				113
			})]
			public virtual void process(global::be.recipe.api.executor.Executor.All all)
			{
				this.names.add("executor:all");
			}

			/// <summary>
			/// The type's name() is added without a prefix, unlike the names of every other owner
			/// kind.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				160,
				67,
				114
			})]
			public virtual void process(global::be.recipe.api.prescriber.PrescriberType prescriber)
			{
				this.names.add(prescriber.name());
			}

			/// <summary>
			/// Prescriber names are "prescriber:" plus the prescriber's id.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				160,
				72,
				127,
				17
			})]
			public virtual void process(global::be.recipe.api.prescriber.Prescriber prescriber)
			{
				this.names.add("prescriber:" + prescriber.id().toString());
			}
		}

		/// <summary>
		/// Function behind normalize(): maps each owner to its names through a fresh plain
		/// DefaultKeyProcessor.
		/// </summary>
		[SpecialName]
		[EnclosingMethod(null, "normalize", "()Ljava8.util.function.Function;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;Ljava8/util/stream/Stream<Ljava/lang/String;>;>;")]
		internal class OwnerNamesFunction : global::java.lang.Object, global::java8.util.function.Function
		{
			[LineNumberTable(80)]
			internal OwnerNamesFunction()
			{
			}

			[Signature("(Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;)Ljava8/util/stream/Stream<Ljava/lang/String;>;")]
			[LineNumberTable(83)]
			public virtual global::java8.util.stream.Stream apply(global::be.recipe.api.crypto.Message.Cipher.Key.Owner key)
			{
				return InmemKeyDB.ownerNames(key);
			}

			/// <summary>
			/// Untyped entry; it casts its argument to Owner before delegating.
			/// </summary>
			[LineNumberTable(80)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object apply(object obj)
			{
				return this.apply((global::be.recipe.api.crypto.Message.Cipher.Key.Owner)obj);
			}
		}
	}
}
