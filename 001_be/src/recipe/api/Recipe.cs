/*
 * Assembles recipe services from one Infrastructure object and models prescription content as a
 * crypto Message plus the key registry used to work with it. Recipe builds a layered prescription
 * service and fresh content factories. The factories produce plain or encrypted content. Plain
 * content becomes encrypted through a key newly created in the registry, and encrypted content
 * becomes plain by looking its key id up in that same registry. Equality and hashing of content
 * depend only on the wrapped message.
 */
using System;

namespace be.recipe.api
{
	using MethodImpl = global::System.Runtime.CompilerServices.MethodImplAttribute;
	using MethodImplOptions = global::System.Runtime.CompilerServices.MethodImplOptions;

	using LineNumberTableAttribute = global::IKVM.Attributes.LineNumberTableAttribute;
	using ModifiersAttribute = global::IKVM.Attributes.ModifiersAttribute;
	using Modifiers = global::IKVM.Attributes.Modifiers;
	public class Recipe : global::java.lang.Object
	{
        /// <summary>
        /// Supplies every collaborator. Reservation and mandate services are returned from it
        /// unchanged.
        /// </summary>
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private Recipe.Infrastructure infrastructure;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 151, 104, 103
		})]
		public Recipe(Recipe.Infrastructure infrastructure)
		{

			this.infrastructure = infrastructure;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 156, 171, 107, 102, 107,
			241, 58
		})]
		public virtual PrescriptionService.Ciphering.Simplified cipheringPrescriptionService()
		{
			PrefetchingPrescriptionService.ensureInitialized();
			// The returned object is the prefetching service. It wraps the ciphering service,
			// which wraps the archiving service, which wraps the infrastructure's own service. The
			// two prescriptionContentFactory calls create two separate factory instances, one for
			// archiving and one for ciphering.
			return new PrefetchingPrescriptionService((PrescriptionService.Ciphering.Simplified)new CipheringPrescriptionService((PrescriptionService.Simplified)new ArchivingPrescriptionService(this.infrastructure.prescriptionService(), this.infrastructure.timestampingContext(), this.prescriptionContentFactory()), this.prescriptionContentFactory()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 175, 134, 123, 139
		})]
		public virtual PrescriptionContent.Factory prescriptionContentFactory()
		{
			// A new factory is built on every call, from the infrastructure's cipher, timestamping
			// context and key registry. Callers therefore get equivalent but distinct instances.
			PrescriptionContent.Factory factory = new PrescriptionContent.Factory(new global::be.recipe.api.crypto.Message.Factory(this.infrastructure.cipher(), this.infrastructure.timestampingContext()), this.infrastructure.keyRegistry());
			return factory;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		public virtual global::be.recipe.api.reservation.ReservationService.Simplified reservationService()
		{
			return this.infrastructure.reservationService();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public virtual MandateService.Simplified mandateService()
		{
			return this.infrastructure.mandateService();
		}
		/// <summary>
		/// Source of the cipher, key registry, timestamping extractor and underlying services that
		/// Recipe combines. Recipe calls prescriptionService and the three crypto members only when
		/// a service or factory is requested.
		/// </summary>
		public interface Infrastructure
		{
            PrescriptionService.Simplified prescriptionService();
            global::be.recipe.api.crypto.Message.Cipher cipher();
            global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry();
            global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor timestampingContext();
            global::be.recipe.api.reservation.ReservationService.Simplified reservationService();
            MandateService.Simplified mandateService();
        }
    }
	public class PrescriptionContent : global::java.lang.Object
	{
        /// <summary>
        /// Registry shared with any content derived from this one, so encrypt and decrypt stay
        /// within one key store.
        /// </summary>
        protected internal global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry;

		/// <summary>
		/// The wrapped message. Subclasses cast it to the narrower message type their constructor
		/// required.
		/// </summary>
		protected internal global::be.recipe.api.crypto.Message target;

		/// <summary>
		/// Static and shared by every instance. While it is false, which is its default until set,
		/// encrypt also lists DOCTOR and HOSPITAL as key owners.
		/// </summary>
		internal static bool useLegacyOwners;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(42)]
		public virtual byte[] bytes()
		{
			return this.target.bytes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 165, 104, 103, 103
		})]
		public PrescriptionContent(global::be.recipe.api.crypto.Message target, global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry)
		{

			this.keyRegistry = keyRegistry;
			this.target = target;
		}

		/// <summary>
		/// Equality looks only at target. Two Encrypted values wrapping equal messages compare
		/// equal even with different key ids or registries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 172, 102, 106, 103
		})]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (!(o is PrescriptionContent))
			{
				return false;
			}
			global::be.recipe.api.PrescriptionContent prescriptionContent = (global::be.recipe.api.PrescriptionContent)o;
			return this.target.equals(prescriptionContent.target);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(38)]
		public override int hashCode()
		{
			// Hashes only target, keeping hashCode consistent with equals.
			return global::java.util.Objects.hash(new object[] {
				this.target
			});
		}

		/// <summary>
		/// Content that needs a key id to be read back. The id is stored as given and is not
		/// checked against the registry until decrypt.
		/// </summary>
		public class Encrypted : PrescriptionContent
		{
			[Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private global::be.recipe.api.crypto.Message.Cipher.Key.ID keyId;

			public virtual global::be.recipe.api.crypto.Message.Cipher.Key.ID key()
			{
				return this.keyId;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {
				23, 127, 35, 97
			})]
			public virtual PrescriptionContent.PlainText decrypt()
			{
				try
				{
					// The cast cannot fail for instances built by the constructor, which requires
					// a Message.Encrypted. The key is fetched from the registry by id and used to
					// decrypt, and the result is rewrapped with the same registry.
					return new PrescriptionContent.PlainText(((global::be.recipe.api.crypto.Message.Encrypted)this.target).decrypt(this.keyRegistry.get(this.keyId)), this.keyRegistry);
				}
				catch (global::be.recipe.api.crypto.Message.Cipher.Key.NotFound e)
				{
					// A missing key is reported as Undecipherable, with the lookup failure kept as
					// the cause.
					throw new global::be.recipe.api.crypto.Cipher.Undecipherable(e);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {
				17, 106, 103
			})]
			public Encrypted(global::be.recipe.api.crypto.Message.Encrypted target, global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, global::be.recipe.api.crypto.Message.Cipher.Key.ID key) : base(target, keyRegistry)
			{

				this.keyId = key;
			}
			/// <summary>
			/// Adds no behaviour. The constructor only narrows the accepted message to the
			/// timestamped encrypted kind.
			/// </summary>
			public class Timestamped : PrescriptionContent.Encrypted
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					36, 107
				})]
				public Timestamped(global::be.recipe.api.crypto.Message.Encrypted.Timestamped target, global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, global::be.recipe.api.crypto.Message.Cipher.Key.ID key) : base(target, keyRegistry, key)
				{
				}
			}
		}
		/// <summary>
		/// Builds content objects that all share one message factory and one key registry.
		/// </summary>
		public class Factory : global::java.lang.Object
		{
            [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private global::be.recipe.api.crypto.Message.Factory messageFactory;

            [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {
				45, 104, 103, 103
			})]
			public Factory(global::be.recipe.api.crypto.Message.Factory messageFactory, global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry)
			{

				this.messageFactory = messageFactory;
				this.keyRegistry = keyRegistry;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(101)]
			public virtual PrescriptionContent.PlainText create(byte[] bytes)
			{
				return new PrescriptionContent.PlainText(this.messageFactory.plain(bytes), this.keyRegistry);
			}

			/// <summary>
			/// Wraps the message produced by messageFactory.encrypted together with the supplied
			/// key id. No registry lookup happens here, so an unknown id surfaces only when decrypt
			/// is called.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(105)]
			public virtual PrescriptionContent.Encrypted create(byte[] bytes, global::be.recipe.api.crypto.Message.Cipher.Key.ID key)
			{
				return new PrescriptionContent.Encrypted(this.messageFactory.encrypted(bytes), this.keyRegistry, key);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(109)]
			public virtual PrescriptionContent.Encrypted.Timestamped timestamped(byte[] bytes, global::be.recipe.api.crypto.Message.Cipher.Key.ID key)
			{
				// Same as the encrypted create, but the message comes from
				// messageFactory.timestamped and the result is the timestamped subtype.
				return new PrescriptionContent.Encrypted.Timestamped(this.messageFactory.timestamped(bytes), this.keyRegistry, key);
			}
		}
		public class PlainText : PrescriptionContent
		{
			/// <summary>
			/// Each call creates a new key in the registry for the given prescription type and
			/// owners. Encrypting the same content twice therefore registers two keys.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {
				1, 102, 108, 104, 103, 108,
				140, 126
			})]
			public virtual PrescriptionContent.Encrypted encrypt(global::be.recipe.api.patient.Patient.ID patient, Prescription.Type prescription)
			{
				// Owner order: all executors, then the patient, then, unless legacy mode is on,
				// prescriber groups DOCTOR and HOSPITAL. The patient must be present because the key is
				// created for this patient.
				java.util.ArrayList arrayList = new java.util.ArrayList();
				((global::java.util.List)arrayList).add(global::be.recipe.api.executor.Executor.All.all());
				((global::java.util.List)arrayList).add(patient);
				if (!global::be.recipe.api.PrescriptionContent.useLegacyOwners)
				{
					((global::java.util.List)arrayList).add(global::be.recipe.api.prescriber.PrescriberType.DOCTOR);
					((global::java.util.List)arrayList).add(global::be.recipe.api.prescriber.PrescriberType.HOSPITAL);
				}
				// toArray with an empty Owner array yields a typed Owner[] holding the two or four
				// owners collected above.
				global::be.recipe.api.crypto.Message.Cipher.Key key = this.keyRegistry.create(prescription, (global::be.recipe.api.crypto.Message.Cipher.Key.Owner[])((global::be.recipe.api.crypto.Message.Cipher.Key.Owner[])((global::java.util.List)arrayList).toArray(new global::be.recipe.api.crypto.Message.Cipher.Key.Owner[0])));
				// The cast to Message.PlainText holds because the constructor accepts only that
				// type. The new Encrypted keeps the registry and records the id of the key just
				// created, so decrypt can find it again.
				return new PrescriptionContent.Encrypted(((global::be.recipe.api.crypto.Message.PlainText)this.target).encipher(key), this.keyRegistry, key.id());
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {
				159, 189, 106
			})]
			public PlainText(global::be.recipe.api.crypto.Message.PlainText target, global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry) : base(target, keyRegistry)
			{
			}
        }
	}
}
