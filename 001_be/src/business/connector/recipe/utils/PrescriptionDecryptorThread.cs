/*
 * Decrypts one open prescription on its own thread. It fetches the key named by the prescription's
 * key id, unseals and decompresses the content, and writes the plain result back into the same
 * prescription object. Any exception is kept as an IntegrationModuleException for getError instead
 * of escaping run. The shared semaphore permit is released in every case, so a caller waiting on
 * the semaphore can proceed.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using java.lang;
using java.util.concurrent;

using org.perf4j.aop;

using be.business.connector.core.draratro.services;
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.recipe.services.executor;

using be.draratro.technicalconnector.service.kgss.domain;

namespace be.business.connector.recipe.utils
{
	[Implements(new string[]
	{
	})]
	public class PrescriptionDecryptorThread : Thread
	{

		public virtual GetOpenPrescriptionForExecutor getPrescription()
		{
			return this.prescription;
		}

		public virtual IntegrationModuleException getError()
		{
			return this.error;
		}

		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.PrescriptionDecryptorThread#decryption",
			"logger",
			"org.perf4j.TimingLogger_Common"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void run()
		{
			try
			{
				// The key id string is converted to bytes with the platform default charset.
				KeyResult keyResult = KgssServiceImpl.getInstance().retrieveKeyFromKgss(java.lang.String.instancehelper_getBytes(this.prescription.getEncryptionKeyId()), this.pharmacyEtk, this.kgssEtk);
				byte[] bytes = this.crypto.unsealForUnknown(keyResult, this.prescription.getPrescription());
				// The content is replaced in place. On failure this step is not reached, so the
				// prescription keeps its encrypted bytes.
				this.prescription.setPrescription(IOUtils.decompress(bytes));
			}
			catch (java.lang.Exception ex)
			{
				this.error = new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.key"), ex);
			}
			finally
			{
				this.semaphore.release();
			}
		}

		// Drops the stored references, but not crypto. Call this only after run has finished and
		// the prescription and error have been read, because both getters return these fields.
		public virtual void clean()
		{
			this.semaphore = null;
			this.prescription = null;
			this.pharmacyEtk = null;
			this.kgssEtk = null;
			this.error = null;
		}

		[LineNumberTable(new byte[]
		{
			5, 104, 103, 103,
			103, 104, 107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrescriptionDecryptorThread(Semaphore available, GetOpenPrescriptionForExecutor prescription, byte[] userEtk, byte[] kgssEtk) : base()
		{
			this.semaphore = available;
			this.prescription = prescription;
			this.pharmacyEtk = userEtk;
			this.kgssEtk = kgssEtk;
			this.crypto = new Crypto();
		}

		private GetOpenPrescriptionForExecutor prescription;

		private Semaphore semaphore;

		private byte[] pharmacyEtk;

		private byte[] kgssEtk;

		private IntegrationModuleException error;

		private Crypto crypto;
	}
}
