/*
 * An abstract test suite that checks who may decrypt prescription content built by
 * PrescriptionContent.Factory. Concrete subclasses supply the key registry, the cipher and the @as
 * methods that run code under a given prescriber, executor or patient identity. Before each test,
 * setup builds a fresh factory from those parts and unmarshal. Each test turns the UTF-8 bytes of
 * "Hello World!" into plain content and encrypts it inside an @as call for a prescriber. It then
 * decrypts under some identity and asserts either the original text or an Undecipherable
 * exception. The private Runnable overloads of @as let void assertions run through the
 * Supplier-based abstract methods.
 */
using System;

namespace be.recipe.api
{
	using BeforeEach = org.junit.jupiter.api.BeforeEach;
	using Test = org.junit.jupiter.api.Test;

	using Undecipherable = be.recipe.api.crypto.Cipher.Undecipherable;
	using Factory = be.recipe.api.crypto.Message.Factory;
	using Cipher = be.recipe.api.crypto.Message.Cipher;
	using DB = be.recipe.api.crypto.Message.Cipher.Key.DB;
	using PrescriberType = be.recipe.api.prescriber.PrescriberType;
	using Simple = be.recipe.api.prescriber.Prescriber.Simple;
	using Runnable = java.lang.Runnable;
	using StandardCharsets = java.nio.charset.StandardCharsets;
	using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
	using IOException = java.io.IOException;

	public abstract class AbstractPrescriptionContentCipheringTest
	{
		/// <summary>
		/// Replaced in setup before every test, so no factory state carries over from one test to
		/// the next; every test creates and decrypts content through it.
		/// </summary>
		private PrescriptionContent.Factory factory;

		/// <summary>
		/// Subclasses supply the key store and cipher; setup calls each of these once per test.
		/// </summary>
		public abstract DB keyRegistry();
		public abstract Cipher cipher();

		/// <summary>
		/// Runs the supplier with the given prescriber as the acting identity and returns its
		/// result; the tests expect encrypt and decrypt to succeed or fail depending on the
		/// identity passed here.
		/// </summary>
		protected internal abstract T @as<T>(Simple ps, java8.util.function.Supplier<T> s);
		/// <summary>
		/// Same as the prescriber overload, with an executor ID as the acting identity.
		/// </summary>
		protected internal abstract T @as<T>(be.recipe.api.executor.Executor.ID eid, java8.util.function.Supplier<T> s);
		/// <summary>
		/// Same as the prescriber overload, with a patient ID as the acting identity.
		/// </summary>
		protected internal abstract T @as<T>(be.recipe.api.patient.Patient.ID pid, java8.util.function.Supplier<T> s);

		[BeforeEach]
		public virtual void setup()
		{
			DB keyRegistry = this.keyRegistry();
			// The message factory receives the cipher and a lambda forwarding to unmarshal, so any
			// bytes it passes to that lambda come back without their first byte; the content
			// factory also gets the key registry.
			this.factory = new PrescriptionContent.Factory(new Factory(this.cipher(), (encrypted) => this.unmarshal(encrypted)), keyRegistry);
		}

		[Test]
		public virtual void createPlainTreatment()
		{
			// create with bytes alone yields plain content, and the assertion checks those bytes
			// come back unchanged when decoded as UTF-8.
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(plainTreatment.bytes()));
		}

		[Test]
		public virtual void encipherTreatment()
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple physician = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			// Only checks that the encrypted bytes no longer decode to the original text; whether
			// they can be decrypted is covered by the decipher tests.
			PrescriptionContent.Encrypted treatment = this.@as(physician, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			org.junit.jupiter.api.Assertions.assertNotEquals("Hello World!", this.@string(treatment.bytes()));
		}

		[Test]
		public virtual void decipherAsOriginalPhysician()
		{
			this.decipherAsOriginalPrescriber(be.recipe.api.prescriber.PrescriberType.bgk);
		}

		[Test]
		public virtual void decipherAsOriginalDentist()
		{
			this.decipherAsOriginalPrescriber(be.recipe.api.prescriber.PrescriberType.bgl);
		}

		[Test]
		public virtual void decipherAsOriginalMidwife()
		{
			this.decipherAsOriginalPrescriber(be.recipe.api.prescriber.PrescriberType.bgo);
		}

		[Test]
		public virtual void decipherAsOriginalNurse()
		{
			this.decipherAsOriginalPrescriber(be.recipe.api.prescriber.PrescriberType.bgn);
		}

		[Test]
		public virtual void decipherAsOriginalPhysioTherapist()
		{
			this.decipherAsOriginalPrescriber(be.recipe.api.prescriber.PrescriberType.bgm);
		}

		[Test]
		public virtual void decipherAsOriginalHospital()
		{
			this.decipherAsOriginalPrescriber(be.recipe.api.prescriber.PrescriberType.bgp);
		}

		[Test]
		public virtual void decipherAsAnyPhysician()
		{
			// bgk and bgp are tested as letting any prescriber of the same type decrypt.
			this.decipherAsAnyPrescriberOfType(be.recipe.api.prescriber.PrescriberType.bgk);
		}

		[Test]
		public virtual void decipherAsAnotherDentist_rejected()
		{
			// bgl, bgo, bgn and bgm are tested as refusing a different prescriber of the same
			// type.
			this.decipherAsAnotherPrescriber_rejected(be.recipe.api.prescriber.PrescriberType.bgl);
		}

		[Test]
		public virtual void decipherAsAnotherMidwife_rejected()
		{
			this.decipherAsAnotherPrescriber_rejected(be.recipe.api.prescriber.PrescriberType.bgo);
		}

		[Test]
		public virtual void decipherAsAnotherNurse_rejected()
		{
			this.decipherAsAnotherPrescriber_rejected(be.recipe.api.prescriber.PrescriberType.bgn);
		}

		[Test]
		public virtual void decipherAsAnotherPhysioTherapist_rejected()
		{
			this.decipherAsAnotherPrescriber_rejected(be.recipe.api.prescriber.PrescriberType.bgm);
		}

		[Test]
		public virtual void decipherAsAnyHospital()
		{
			this.decipherAsAnyPrescriberOfType(be.recipe.api.prescriber.PrescriberType.bgp);
		}

		[Test]
		public virtual void decipherHospitalPrescriptionAsAnyAmbulant()
		{
			// Together with the next test, covers both directions between bgp and bgk.
			this.decipherPrescriptionBetweenAmbulantAndHospital(be.recipe.api.prescriber.PrescriberType.bgp, be.recipe.api.prescriber.PrescriberType.bgk);
		}

		[Test]
		public virtual void decipherAmbulantPrescriptionAsAnyHospital()
		{
			this.decipherPrescriptionBetweenAmbulantAndHospital(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.PrescriberType.bgp);
		}

		/// <summary>
		/// Encrypts as prescriber ID "prescriber" and decrypts as that same identity.
		/// </summary>
		private void decipherAsOriginalPrescriber(be.recipe.api.prescriber.PrescriberType type)
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple prescriber = Simple.prescriber(type, be.recipe.api.prescriber.Prescriber.ID.prescriberID("prescriber"));
			PrescriptionContent.Encrypted treatment = this.@as(prescriber, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			// Rebuilds the encrypted content from its raw bytes and key through factory.create
			// instead of reusing the treatment object, so this checks that bytes plus key are
			// enough to decrypt.
			this.@as(prescriber, () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(this.factory.create(treatment.bytes(), treatment.key()).decrypt().bytes())));
		}

		/// <summary>
		/// Wraps the runnable in a supplier that returns null, so an assertion with no result can
		/// run under a prescriber identity.
		/// </summary>
		private void @as(Simple ps, Runnable r)
		{
			this.@as(ps, () => {
				r.run();
				return (object) null;
			});
		}

		/// <summary>
		/// Encrypts as ID "-" and then decrypts as "x" and as "y": two prescribers of the same
		/// type, neither of them the author.
		/// </summary>
		private void decipherAsAnyPrescriberOfType(be.recipe.api.prescriber.PrescriberType type)
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple prescriber = Simple.prescriber(type, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted treatment = this.@as(prescriber, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			// Decrypts the same treatment object without rebuilding it, unlike
			// decipherAsOriginalPrescriber.
			this.@as(Simple.prescriber(type, be.recipe.api.prescriber.Prescriber.ID.prescriberID("x")), () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(treatment.decrypt().bytes())));
			this.@as(Simple.prescriber(type, be.recipe.api.prescriber.Prescriber.ID.prescriberID("y")), () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(treatment.decrypt().bytes())));
		}

		/// <summary>
		/// Encrypts as ID "-" and expects decryption as ID "?" of the same type to throw
		/// Undecipherable.
		/// </summary>
		private void decipherAsAnotherPrescriber_rejected(be.recipe.api.prescriber.PrescriberType type)
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple prescriber = Simple.prescriber(type, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted treatment = this.@as(prescriber, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			this.@as(Simple.prescriber(type, be.recipe.api.prescriber.Prescriber.ID.prescriberID("?")), () => org.junit.jupiter.api.Assertions.assertThrows(typeof(Undecipherable), () => treatment.decrypt()));
		}

		/// <summary>
		/// Both identities use prescriber ID "-", so only the prescriber type differs between
		/// encryption and decryption.
		/// </summary>
		private void decipherPrescriptionBetweenAmbulantAndHospital(be.recipe.api.prescriber.PrescriberType from, be.recipe.api.prescriber.PrescriberType by)
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple prescribingPrescriber = Simple.prescriber(from, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted treatment = this.@as(prescribingPrescriber, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			this.@as(Simple.prescriber(by, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-")), () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(treatment.decrypt().bytes())));
		}

		/// <summary>
		/// Content encrypted by a bgl prescriber must open for two different bgk prescribers, even
		/// though other bgl prescribers are refused.
		/// </summary>
		[Test]
		public virtual void decipherAsPhysician_whenPrescribedByDentist()
		{
			PrescriptionContent.PlainText plainPrescription = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple dentist = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgl, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted dentistualPrescription = this.@as(dentist, () => plainPrescription.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			Simple physician = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.Prescriber.ID.prescriberID("x"));
			this.@as(physician, () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(dentistualPrescription.decrypt().bytes())));
			Simple otherPhysician = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.Prescriber.ID.prescriberID("y"));
			this.@as(otherPhysician, () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(dentistualPrescription.decrypt().bytes())));
		}

		/// <summary>
		/// Executors "x" and "y" both decrypt content that a bgk prescriber encrypted for patient
		/// "-".
		/// </summary>
		[Test]
		public virtual void decipherAsAnyExecutor()
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple physician = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted treatment = this.@as(physician, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			this.@as(be.recipe.api.executor.Executor.ID.executorId("x"), () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(treatment.decrypt().bytes())));
			this.@as(be.recipe.api.executor.Executor.ID.executorId("y"), () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(treatment.decrypt().bytes())));
		}

		/// <summary>
		/// Encrypted for patient "-"; patient "?" must get Undecipherable.
		/// </summary>
		[Test]
		public virtual void decipherAsUnknownPatient_rejected()
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple physician = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted treatment = this.@as(physician, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			this.@as(be.recipe.api.patient.Patient.ID.patientID("?"), () => org.junit.jupiter.api.Assertions.assertThrows(typeof(Undecipherable), () => treatment.decrypt()));
		}

		/// <summary>
		/// Same as the previous test, with patient "o" as the other patient.
		/// </summary>
		[Test]
		public virtual void decipherAsOtherPatient_rejected()
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			Simple physician = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted treatment = this.@as(physician, () => plainTreatment.encrypt(be.recipe.api.patient.Patient.ID.patientID("-"), Prescription.Type.prescriptionType("P0")));
			this.@as(be.recipe.api.patient.Patient.ID.patientID("o"), () => org.junit.jupiter.api.Assertions.assertThrows(typeof(Undecipherable), () => treatment.decrypt()));
		}

		/// <summary>
		/// Uses the same patient ID for encryption and decryption, and gets it through the
		/// overridable patient hook.
		/// </summary>
		[Test]
		public virtual void decipherAsOriginalPatient()
		{
			PrescriptionContent.PlainText plainTreatment = this.factory.create("Hello World!".getBytes(StandardCharsets.UTF_8));
			// Goes through patient() rather than patientID directly, so a subclass can change how
			// this ID is made.
			be.recipe.api.patient.Patient.ID patient = this.patient("patient");
			Simple physician = Simple.prescriber(be.recipe.api.prescriber.PrescriberType.bgk, be.recipe.api.prescriber.Prescriber.ID.prescriberID("-"));
			PrescriptionContent.Encrypted treatment = this.@as(physician, () => plainTreatment.encrypt(patient, Prescription.Type.prescriptionType("P0")));
			this.@as(patient, () => org.junit.jupiter.api.Assertions.assertEquals("Hello World!", this.@string(treatment.decrypt().bytes())));
		}

		/// <summary>
		/// By default wraps the string as a patient ID as it stands; only decipherAsOriginalPatient
		/// calls it.
		/// </summary>
		protected internal virtual be.recipe.api.patient.Patient.ID patient(string patient)
		{
			return be.recipe.api.patient.Patient.ID.patientID(patient);
		}

		private void @as(be.recipe.api.executor.Executor.ID eid, Runnable r)
		{
			this.@as(eid, () => {
				r.run();
				return (object) null;
			});
		}

		private void @as(be.recipe.api.patient.Patient.ID pid, Runnable r)
		{
			this.@as(pid, () => {
				r.run();
				return (object) null;
			});
		}

		private string @string(sbyte[] bytes)
		{
			// Decodes as UTF-8 to match how the tests encode "Hello World!", so the comparison is
			// byte-exact.
			return new string(bytes, StandardCharsets.UTF_8);
		}

		/// <summary>
		/// Returns a copy of the input without its first byte; setup passes it to the message
		/// factory as its unmarshalling step.
		/// </summary>
		private sbyte[] unmarshal(sbyte[] encrypted)
		{
			ByteArrayOutputStream @out;
			try
			{
				@out = new ByteArrayOutputStream();
				try
				{
					// Copies from index 1 to the end, e.g. a 5-byte input writes 4 bytes starting
					// at offset 1, and the result is those last 4 bytes.
					@out.write(encrypted, 1, encrypted.Length - 1);
					return @out.toByteArray();
				}
				finally
				{
					// Closes the stream in the finally block, so it is closed even when write or
					// toByteArray throws.
					if (@out != null)
						@out.close();
				}
			}
			catch (IOException e)
			{
				// Rethrows a checked IOException unchecked, so the lambda in setup can call this
				// method without declaring it.
				throw new java.lang.RuntimeException(e);
			}
		}

		private sbyte[] marshal(sbyte[] serialized)
		{
			ByteArrayOutputStream @out;
			try
			{
				@out = new ByteArrayOutputStream();
				try
				{
					@out.write(0x4D);
					@out.write(serialized);
					return @out.toByteArray();
				}
				finally
				{
					if (@out != null)
						@out.close();
				}
			}
			catch (IOException e)
			{
				throw new java.lang.RuntimeException(e);
			}
		}
	}
}
