/*
 * Runs the shared prescription-content ciphering tests against an AES cipher and an in-memory key
 * registry built from that cipher's spec. The base class reaches both through keyRegistry and
 * cipher, and runs steps as a given party through the @as overloads. Each typed overload casts its
 * party to Owner and ends in the generic one, which makes that party the registry's single current
 * owner and then runs the step.
 */
using IKVM.Attributes;
using java.lang;
using java8.util.function;
using be.recipe.api.crypto;
using be.recipe.api.executor;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
namespace be.recipe.api.prescription
{
	using Owner = be.recipe.api.crypto.Message.Cipher.Key.Owner;
	public class PrescriptionContentCipheringTest : AbstractPrescriptionContentCipheringTest
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private AESCipher aes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private InmemKeyDB inmemKeys;

		[Signature("<T:Ljava/lang/Object;>(Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;Ljava8/util/function/Supplier<TT;>;)TT;")]
		[LineNumberTable(new byte[] {159, 177, 108})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object @as(Owner who, Supplier task)
		{
			inmemKeys.owner = who;
			return task.get();
		}

		[LineNumberTable(new byte[] {159, 156, 104, 107})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PrescriptionContentCipheringTest()
		{
			aes = new AESCipher();
			// The registry is built from the cipher's own spec, so aes must be assigned first.
			inmemKeys = new InmemKeyDB(((Message.Cipher)aes).toSpec());
		}

		public override global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry()
		{
			return inmemKeys;
		}

		public override global::be.recipe.api.crypto.Message.Cipher cipher()
		{
			return (Message.Cipher)aes;
		}

		[LineNumberTable(31)]
		[Signature("<T:Ljava/lang/Object;>(Lbe/recipe/api/prescriber/Prescriber$Simple;Ljava8/util/function/Supplier<TT;>;)TT;")]
		protected internal override object @as(global::be.recipe.api.prescriber.Prescriber.Simple prescriber, Supplier task)
		{
			return @as((Owner)prescriber, task);
		}

		[LineNumberTable(41)]
		[Signature("<T:Ljava/lang/Object;>(Lbe/recipe/api/executor/Executor$ID;Ljava8/util/function/Supplier<TT;>;)TT;")]
		protected internal override object @as(global::be.recipe.api.executor.Executor.ID executor, Supplier task)
		{
			return @as((Owner)executor, task);
		}

		[LineNumberTable(46)]
		[Signature("<T:Ljava/lang/Object;>(Lbe/recipe/api/patient/Patient$ID;Ljava8/util/function/Supplier<TT;>;)TT;")]
		protected internal override object @as(global::be.recipe.api.patient.Patient.ID patient, Supplier task)
		{
			return @as((Owner)patient, task);
		}
	}
}
