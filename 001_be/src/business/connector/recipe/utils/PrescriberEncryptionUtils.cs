/*
 * Encrypts and submits a batch of prescriptions in parallel. Each DTO with content gets a key,
 * either from a per-patient cache or newly created through the key registry, and gets its own
 * encryptor thread. A fair semaphore caps how many threads run at once: this class takes a permit
 * before starting each thread, and each thread releases one when it ends. Once all permits are
 * back, each thread's outcome is copied onto the input DTOs by sequence number. The symmetric key
 * made in the constructor is shared by every thread started from one instance.
 */
using System.Runtime.CompilerServices;
using ikvm.@internal;

using IKVM.Attributes;

using java.lang;
using java.security;
using java.util;
using java.util.concurrent;

using org.perf4j.aop;
using org.slf4j;

using be.business.connector.core.utils;
using be.business.connector.core.exceptions;
using be.draratro.technicalconnector.service.kgss.domain;
using be.recipe.api.executor;
using be.recipe.api.patient;
using be.recipe.api.prescriber;

using be.business.connector.common.draratro;
using be.business.connector.recipe.prescriber;
using be.business.connector.recipe.prescriber.dto;

namespace be.business.connector.recipe.utils
{
	[Implements(new string[]
	{
	})]
	[Signature("Ljava/lang/Object;")]
	public class PrescriberEncryptionUtils : Object
	{
		public static void ensureInitialized()
		{
		}


		[LineNumberTable(36)]
		static PrescriberEncryptionUtils()
		{
			PrescriberEncryptionUtils.LOG = LoggerFactory.getLogger(ClassLiteral<PrescriberEncryptionUtils>.Value);
		}

		[LineNumberTable(new byte[]
		{
			3, 104, 103, 109,
			112, 103, 108, 116
		})]
		[Signature("(Lbe/business/connector/core/utils/PropertyHandler;Lbe/business/connector/core/utils/EncryptionUtils;Ljava/util/Map<Ljava/lang/String;Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrescriberEncryptionUtils(PropertyHandler propertyHandler, EncryptionUtils encryptionUtils, Map keyCache) : base()
		{
			this.propertyHandler = propertyHandler;
			this.etkHelper = new ETKHelper(propertyHandler, encryptionUtils);
			// Generated once per instance, so every thread started by doEncryptions seals with
			// this same symmetric key.
			this.symmKey = EncryptionUtils.getInstance().generateSecretKey();
			// The caller's map is stored by reference, so keys added during doEncryptions stay
			// visible to anyone else holding that map.
			this.keyCache = keyCache;
			this.keyRegistry = new DraratroKeyRegistry(propertyHandler);
			// The registry is refreshed here, before getNewKeyFromKgss creates any key through it.
			this.keyRegistry.refresh(this.etkHelper, propertyHandler);
		}

		[Signature("(Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;Lbe/business/connector/recipe/prescriber/AbstractPrescriberIntegrationModule;)Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List doEncryptions(List createPrescriptionDTOs, AbstractPrescriberIntegrationModule prescriberIntegrationModuleV4)
		{
			// The encryption.thread.number property (default 50) is both the limit on concurrent
			// threads and the number of permits reclaimed at the end.
			int num = PropertyHandler.getInstance().getIntegerProperty("encryption.thread.number", "50").intValue();
			// A fair semaphore grants permits in request order.
			Semaphore semaphore = new Semaphore(num, true);
			ArrayList arrayList = new ArrayList();
			Iterator iterator = createPrescriptionDTOs.iterator();
			while (iterator.hasNext())
			{
				CreatePrescriptionDTO createPrescriptionDTO = (CreatePrescriptionDTO)iterator.next();
				// DTOs without a prescription get no key and no thread.
				if (createPrescriptionDTO.getPrescription() != null)
				{
					// Keys are fetched on the calling thread before any encryptor starts, so a
					// failure here is thrown out before any thread has been started.
					KeyResult newKey = this.getNewKey(createPrescriptionDTO.getPatientId(), createPrescriptionDTO.getPrescriptionType());
					PrescriptionEncryptorThread prescriptionEncryptorThread = new PrescriptionEncryptorThread(semaphore, createPrescriptionDTO, newKey, this.symmKey, this.etkHelper, prescriberIntegrationModuleV4);
					arrayList.add(prescriptionEncryptorThread);
				}
			}
			iterator = arrayList.iterator();
			while (iterator.hasNext())
			{
				PrescriptionEncryptorThread prescriptionEncryptorThread = (PrescriptionEncryptorThread)iterator.next();
				// This blocks while the limit is reached. Example: with 50 permits and 120
				// threads, the 51st start waits until one of the first 50 threads releases.
				semaphore.acquireUninterruptibly();
				prescriptionEncryptorThread.start();
			}
			try
			{
				// Taking all num permits only succeeds once every started thread has released its
				// own, so this call acts as the join for the whole batch.
				semaphore.acquireUninterruptibly(num);
			}
			catch (IllegalArgumentException e)
			{
				PrescriberEncryptionUtils.LOG.debug(new StringBuilder().append("Incorrect Thread configuration : ").append(e).toString());
				// An IllegalArgumentException from taking the permits is logged at debug level and
				// rethrown as IntegrationModuleException.
				throw new IntegrationModuleException(e.getMessage(), e);
			}
			// Each thread holds the very DTO from the input list, so a match is usually the same
			// object. If two DTOs share a sequence number, each receives the outcome of every
			// thread with that number, and the last one copied wins.
			ArrayList arrayList3 = new ArrayList();
			Iterator iterator4 = arrayList.iterator();
			while (iterator4.hasNext())
			{
				PrescriptionEncryptorThread prescriptionEncryptorThread2 = (PrescriptionEncryptorThread)iterator4.next();
				arrayList3.add(prescriptionEncryptorThread2.getCreatePrescriptionDTO());
			}
			Iterator iterator5 = createPrescriptionDTOs.iterator();
			while (iterator5.hasNext())
			{
				CreatePrescriptionDTO createPrescriptionDTO2 = (CreatePrescriptionDTO)iterator5.next();
				Iterator iterator6 = arrayList3.iterator();
				while (iterator6.hasNext())
				{
					CreatePrescriptionDTO createPrescriptionDTO3 = (CreatePrescriptionDTO)iterator6.next();
					if (createPrescriptionDTO2.getSequenceNumber() == createPrescriptionDTO3.getSequenceNumber())
					{
						createPrescriptionDTO2.setRid(createPrescriptionDTO3.getRid());
						createPrescriptionDTO2.setErrorOccured(createPrescriptionDTO3.isErrorOccured());
						createPrescriptionDTO2.setException(createPrescriptionDTO3.getException());
						// Failures are only logged. The exception stays on the DTO and nothing is
						// thrown, so callers must check each DTO's error flag.
						if (createPrescriptionDTO3.isErrorOccured())
						{
							string text = java.lang.String.format("Error occured during doEncryptions-operations[%s]:[%s] ", new object[]
							{
								Integer.valueOf(createPrescriptionDTO3.getSequenceNumber()),
								createPrescriptionDTO3.getException()
							});
							PrescriberEncryptionUtils.LOG.info(text);
						}
					}
				}
			}
			return createPrescriptionDTOs;
		}

		[LineNumberTable(new byte[]
		{
			86, 110, 148, 99,
			166, 142
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual KeyResult getNewKey(string patientId, string prescriptionType)
		{
			KeyResult result;
			// The cache is keyed by patient id alone, so later prescriptions for a patient reuse
			// that patient's first key whatever their prescription type.
			if (this.keyCache.containsKey(patientId))
			{
				result = (KeyResult)this.keyCache.get(patientId);
			}
			else
			{
				KeyResult newKeyFromKgss = this.getNewKeyFromKgss(prescriptionType, patientId);
				this.keyCache.put(patientId, newKeyFromKgss);
				result = newKeyFromKgss;
			}
			return result;
		}

		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.PrescriberIntegrationModule#getNewKeyFromKgss"
		})]
		[LineNumberTable(new byte[]
		{
			113, 102, 108, 109,
			108, 108, 135, 54,
			134
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual KeyResult getNewKeyFromKgss(string prescriptionType, string patientId)
		{
			ArrayList arrayList = new ArrayList();
			arrayList.add(be.recipe.api.executor.Executor.All.all());
			arrayList.add(Patient.ID.patientID(patientId));
			arrayList.add(PrescriberType.DOCTOR);
			arrayList.add(PrescriberType.HOSPITAL);
			// The key is created for all executors, the patient and the DOCTOR and HOSPITAL prescriber
			// types as owners.
			be.recipe.api.crypto.Message.Cipher.Key key = this.keyRegistry.create(be.recipe.api.Prescription.Type.prescriptionType(prescriptionType), (be.recipe.api.crypto.Message.Cipher.Key.Owner[])arrayList.toArray(new be.recipe.api.crypto.Message.Cipher.Key.Owner[0]));
			// The registry key becomes the KeyResult used by the threads: its secret, plus its id
			// as a string, which the request later sends as the key id.
			return new KeyResult(key.secret(), key.id().ToString());
		}

		private static Logger LOG;

		// Built from the constructor arguments and shared by every encryptor thread.
		private ETKHelper etkHelper;

		// Maps a patient id to that patient's key.
		[Signature("Ljava/util/Map<Ljava/lang/String;Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;>;")]
		private Map keyCache;

		private DraratroKeyRegistry keyRegistry;

		private PropertyHandler propertyHandler;

		private Key symmKey;
	}
}
