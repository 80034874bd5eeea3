/*
 * Checks that timestamped prescription content can still be decrypted, both when the enciphered
 * bytes were first compacted by the timestamping context and when the raw enciphered bytes are
 * given unchanged. Each test encrypts "Hello World!" while acting as a prescriber, wraps the
 * result with factory.timestamped, then decrypts while acting as an executor and compares the
 * text. Acting as a party means setting the in-memory key registry's owner before running a
 * Supplier, and Runnable steps are adapted to that form by RunAsSupplier. The nested classes carry
 * the captured plain text or timestamped value into those steps.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.nio.charset;
using java8.util.function;
using org.junit.jupiter.api;
using be.recipe.api.crypto;
using be.recipe.api.executor;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api.timestamping;
namespace be.recipe.api.prescription
{
	using Owner = be.recipe.api.crypto.Message.Cipher.Key.Owner;
	public class PrescriptionContentTimestampingTest : Object
	{
		/// <summary>
		/// Shared by the key registry, through its spec, and by the message factory, so encryption
		/// and decryption use the same cipher.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private AESCipher cipher;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private InmemKeyDB inmemKeys;

		/// <summary>
		/// One context instance is passed to the message factory and is also used by the first test
		/// to compact bytes.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SimpleTimestampingContext context;

		/// <summary>
		/// Rebuilt by setup before each test from the fields above; null until setup runs.
		/// </summary>
		private PrescriptionContent.Factory factory;

		[LineNumberTable(113)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string @string(byte[] bytes)
		{
			return java.lang.String.newhelper(bytes, StandardCharsets.UTF_8);
		}

		[Signature("<T:Ljava/lang/Object;>(Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;Ljava8/util/function/Supplier<TT;>;)TT;")]
		[LineNumberTable(new byte[] {46, 108})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object @as(Owner who, Supplier task)
		{
			inmemKeys.owner = who;
			return task.get();
		}

		[LineNumberTable(new byte[] {51, 239, 73})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void @as(global::be.recipe.api.executor.Executor.ID executorId, Runnable task)
		{
			@as((Owner)executorId, (Supplier)new RunAsSupplier(this, task));
		}

		[LineNumberTable(new byte[] {159, 167, 104, 107, 118})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PrescriptionContentTimestampingTest()
		{
			cipher = new AESCipher();
			inmemKeys = new InmemKeyDB(cipher.toSpec());
			context = new SimpleTimestampingContext();
		}

		[LineNumberTable(new byte[] {159, 175, 127, 3})]
		[DynamicAnnotation(new object[] {(byte)64, "Lorg/junit/jupiter/api/BeforeEach;"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setup()
		{
			// Combines a message factory over cipher and context with the key registry; runs
			// before each test.
			factory = new PrescriptionContent.Factory(new Message.Factory(cipher, context), inmemKeys);
		}

		[LineNumberTable(new byte[] {159, 180, 123, 117, 105, 235, 74, 109, 150, 102, 44, 231, 74})]
		[DynamicAnnotation(new object[] {(byte)64, "Lorg/junit/jupiter/api/Test;"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void decipherTimestampedPrescription()
		{
			// Both tests start from the same UTF-8 bytes of "Hello World!", which the checks later
			// expect back.
			PrescriptionContent.PlainText plain = factory.create(java.lang.String.instancehelper_getBytes("Hello World!", StandardCharsets.UTF_8));
			// Encryption runs as this prescriber (DOCTOR, id "-"), so the prescriber is the
			// registry's owner while plain.encrypt runs.
			global::be.recipe.api.prescriber.Prescriber.Simple who = global::be.recipe.api.prescriber.Prescriber.Simple.prescriber(PrescriberType.DOCTOR, global::be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted enciphered_prescription = (PrescriptionContent.Encrypted)@as((Owner)who, (Supplier)new Encryption(this, plain));
			// Here the enciphered bytes are compacted by the shared context before being
			// timestamped, together with the key taken from the encryption result.
			PrescriptionContent.Encrypted.Timestamped at = factory.timestamped(context.compact(enciphered_prescription.bytes()), enciphered_prescription.key());
			// Decryption runs as executor "-", which moves the registry owner away from the
			// prescriber; the check then asserts the decrypted text.
			@as(global::be.recipe.api.executor.Executor.ID.executorId("-"), (Runnable)new DecryptionCheck(this, at));
		}

		[LineNumberTable(new byte[] {18, 123, 117, 105, 235, 73, 103, 145, 102, 44, 231, 74})]
		[DynamicAnnotation(new object[] {(byte)64, "Lorg/junit/jupiter/api/Test;"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void decipherTimestampedPrescription_legacyBytes()
		{
			PrescriptionContent.PlainText plain = factory.create(java.lang.String.instancehelper_getBytes("Hello World!", StandardCharsets.UTF_8));
			global::be.recipe.api.prescriber.Prescriber.Simple who = global::be.recipe.api.prescriber.Prescriber.Simple.prescriber(PrescriberType.DOCTOR, global::be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted enciphered_prescription = (PrescriptionContent.Encrypted)@as((Owner)who, (Supplier)new LegacyEncryption(this, plain));
			// Unlike the first test, the raw enciphered bytes are timestamped without compacting,
			// and decryption must still give back the same text.
			PrescriptionContent.Encrypted.Timestamped at = factory.timestamped(enciphered_prescription.bytes(), enciphered_prescription.key());
			@as(global::be.recipe.api.executor.Executor.ID.executorId("-"), (Runnable)new LegacyDecryptionCheck(this, at));
		}

		[LineNumberTable(25)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static string accessString(PrescriptionContentTimestampingTest test, byte[] bytes)
		{
			// Lets the nested check classes reach the private @string.
			return test.@string(bytes);
		}

		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/Object;>;")]
		[EnclosingMethod(null, "as", "(Lbe.recipe.api.executor.Executor$ID;Ljava.lang.Runnable;)V")]
		internal class RunAsSupplier : Object, Supplier
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal Runnable task;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContentTimestampingTest test;

			[Signature("()V")]
			[LineNumberTable(103)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal RunAsSupplier(PrescriptionContentTimestampingTest prescriptionContentTimestampingTest, Runnable runnable)
			{
				test = prescriptionContentTimestampingTest;
				task = runnable;
			}

			[LineNumberTable(new byte[] {56, 107})]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object get()
			{
				task.run();
				return null;
			}
		}

		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Lbe/recipe/api/PrescriptionContent$Encrypted;>;")]
		[EnclosingMethod(null, "decipherTimestampedPrescription_legacyBytes", "()V")]
		internal class LegacyEncryption : Object, Supplier
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContent.PlainText plain;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContentTimestampingTest test;

			[Signature("()V")]
			[LineNumberTable(73)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal LegacyEncryption(PrescriptionContentTimestampingTest prescriptionContentTimestampingTest, PrescriptionContent.PlainText plainText)
			{
				test = prescriptionContentTimestampingTest;
				plain = plainText;
			}

			[LineNumberTable(76)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual PrescriptionContent.Encrypted get()
			{
				return plain.encrypt(global::be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0"));
			}

			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(73)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			object Supplier.get()
			{
				return get();
			}
		}

		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Lbe/recipe/api/PrescriptionContent$Encrypted;>;")]
		[EnclosingMethod(null, "decipherTimestampedPrescription", "()V")]
		internal class Encryption : Object, Supplier
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContent.PlainText plain;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContentTimestampingTest test;

			[Signature("()V")]
			[LineNumberTable(43)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Encryption(PrescriptionContentTimestampingTest prescriptionContentTimestampingTest, PrescriptionContent.PlainText plainText)
			{
				test = prescriptionContentTimestampingTest;
				plain = plainText;
			}

			[LineNumberTable(47)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual PrescriptionContent.Encrypted get()
			{
				return plain.encrypt(global::be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0"));
			}

			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(43)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			object Supplier.get()
			{
				return get();
			}
		}

		[SpecialName]
		[EnclosingMethod(null, "decipherTimestampedPrescription", "()V")]
		internal class DecryptionCheck : Object, Runnable
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContent.Encrypted.Timestamped at;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContentTimestampingTest test;

			[Signature("()V")]
			[LineNumberTable(56)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal DecryptionCheck(PrescriptionContentTimestampingTest prescriptionContentTimestampingTest, PrescriptionContent.Encrypted.Timestamped timestamped)
			{
				test = prescriptionContentTimestampingTest;
				at = timestamped;
			}

			[LineNumberTable(new byte[] {9, 145, 15, 165})]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual void run()
			{
				Assertions.assertEquals((object)"Hello World!", (object)PrescriptionContentTimestampingTest.accessString(test, at.decrypt().bytes()));
			}
		}

		[SpecialName]
		[EnclosingMethod(null, "decipherTimestampedPrescription_legacyBytes", "()V")]
		internal class LegacyDecryptionCheck : Object, Runnable
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContent.Encrypted.Timestamped at;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionContentTimestampingTest test;

			[Signature("()V")]
			[LineNumberTable(85)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal LegacyDecryptionCheck(PrescriptionContentTimestampingTest prescriptionContentTimestampingTest, PrescriptionContent.Encrypted.Timestamped timestamped)
			{
				test = prescriptionContentTimestampingTest;
				at = timestamped;
			}

			[LineNumberTable(new byte[] {38, 145, 15, 165})]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual void run()
			{
				Assertions.assertEquals((object)"Hello World!", (object)PrescriptionContentTimestampingTest.accessString(test, at.decrypt().bytes()));
			}
		}
	}
}
