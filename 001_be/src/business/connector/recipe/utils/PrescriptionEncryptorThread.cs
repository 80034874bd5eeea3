/*
 * Validates, encrypts and submits one prescription on its own thread, then records the outcome on
 * the DTO it was given. The KMEHR content is validated, compressed and sealed with the patient
 * key. That payload, together with the key id, symmetric key and metadata, is marshalled to XML,
 * sealed for the first recipe ETK and sent as a create-prescription request. The response is
 * unsealed with the same symmetric key, its status is checked, and the returned rid is stored. Any
 * exception marks the DTO as failed, and the semaphore permit is always released.
 */
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

using java.lang;
using java.security;
using java.util;
using java.util.concurrent;

using org.perf4j.aop;

using be.belvilio.draratro.etee.crypto.encrypt;

using be.business.connector.common.draratro;
using be.business.connector.common.module;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe.prescriber;
using be.business.connector.recipe.prescriber.dto;
using be.business.connector.recipe.prescriber.services;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.recipe.core.v4;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.services.prescriber;
using CreatePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse;

namespace be.business.connector.recipe.utils
{
	[Implements(new string[]
	{
	})]
	public class PrescriptionEncryptorThread : Thread
	{

		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.PrescriptionEncryptorThread#encryption",
			"logger",
			"org.perf4j.TimingLogger_Common"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void run()
		{
			try
			{
				// Validation comes first, so a bad patient id, vision value, expiration date or
				// KMEHR document ends the run before the ETK is fetched or anything is sent.
				ValidationUtils.validatePatientId(this.createPrescriptionDTO.getPatientId());
				ValidationUtils.validateVisi(this.createPrescriptionDTO.getVisi(), false);
				PropertyHandler.getInstance();
				// The expiration date read from the KMEHR is validated on its own, passed to
				// validateKmehr, and later sent in the param.
				string expirationDate = this.prescriptionIntegrationModule.extractExpirationDateFromKmehr(this.createPrescriptionDTO.getPrescription());
				ValidationUtils.validateExpirationDate(expirationDate);
				this.prescriptionIntegrationModule.validateKmehr(this.createPrescriptionDTO.getPrescription(), this.createPrescriptionDTO.getPrescriptionType(), expirationDate);
				List list = this.etkHelper.getRecipe_ETK();
				// The content is compressed before sealing. The decryptor thread reverses this by
				// decompressing after it unseals.
				byte[] array = IOUtils.compress(this.createPrescriptionDTO.getPrescription());
				byte[] prescriptionForUnknown = this.prescriptionIntegrationModule.sealPrescriptionForUnknown(this.key, array);
				CreatePrescriptionParam createPrescriptionParam = new CreatePrescriptionParam();
				createPrescriptionParam.setPrescription(prescriptionForUnknown);
				createPrescriptionParam.setPrescriptionType(this.createPrescriptionDTO.getPrescriptionType());
				createPrescriptionParam.setFeedbackRequested(this.createPrescriptionDTO.isFeedbackRequested());
				createPrescriptionParam.setKeyId(this.key.getKeyId());
				// The encoded symmetric key travels inside the sealed param, and the same key
				// later unseals the response.
				createPrescriptionParam.setSymmKey(this.symmKey.getEncoded());
				createPrescriptionParam.setPatientId(this.createPrescriptionDTO.getPatientId());
				createPrescriptionParam.setExpirationDate(expirationDate);
				createPrescriptionParam.setVision(this.createPrescriptionDTO.getVisi());
				createPrescriptionParam.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(this.createPrescriptionDTO.getVisionOtherPrescribers()));
				// The helper is built with both the result type and the param type, so one
				// instance marshals the request and unmarshals the response.
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<CreatePrescriptionResult>.Value, ClassLiteral<CreatePrescriptionParam>.Value);
				CreatePrescriptionRequest createPrescriptionRequest = new CreatePrescriptionRequest();
				// Only the first ETK in the list is used. An empty list makes get(0) throw, and
				// the catch records that like any other failure.
				createPrescriptionRequest.setSecuredCreatePrescriptionRequest(this.prescriptionIntegrationModule.createSecuredContentType(this.prescriptionIntegrationModule.sealRequest((EncryptionToken)list.get(0), marshallerHelper.toXMLByteArray(createPrescriptionParam))));
				// The program id is derived from this class's simple name.
				createPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				createPrescriptionRequest.setId(this.prescriptionIntegrationModule.getId());
				createPrescriptionRequest.setIssueInstant(new org.joda.time.DateTime());
				CreatePrescriptionAdministrativeInformationType value = new CreatePrescriptionAdministrativeInformationType();
				// The key id is converted to bytes with the platform default charset.
				value.setKeyIdentifier(java.lang.String.instancehelper_getBytes(this.key.getKeyId()));
				value.setPrescriptionVersion(PropertyHandler.getInstance().getProperty("prescription.version"));
				value.setReferenceSourceVersion(AbstractIntegrationModule.extractReferenceSourceVersionFromKmehr(this.createPrescriptionDTO.getPrescription()));
				value.setPrescriptionType(this.createPrescriptionDTO.getPrescriptionType());
				createPrescriptionRequest.setAdministrativeInformation(value);
				CreatePrescriptionResponse createPrescriptionResponse = RecipePrescriberServiceV4Impl.getInstance().createPrescription(createPrescriptionRequest);
				CreatePrescriptionResult result = (CreatePrescriptionResult)marshallerHelper.unsealWithSymmKey(createPrescriptionResponse.getSecuredCreatePrescriptionResponse().getSecuredContent(), this.symmKey);
				// If checkStatus throws, the rid is never set and the catch records the failure
				// instead.
				this.prescriptionIntegrationModule.checkStatus(result);
				this.createPrescriptionDTO.setRid(result.getRid());
				this.createPrescriptionDTO.setErrorOccured(false);
			}
			catch (java.lang.Exception ex)
			{
				// Every failure ends here and nothing escapes run, so doEncryptions learns of
				// errors only through the DTO's error flag and exception.
				this.createPrescriptionDTO.setException(ex);
				this.createPrescriptionDTO.setErrorOccured(true);
			}
			finally
			{
				// The permit is released exactly once per run, including after a failure.
				// doEncryptions relies on this to get all its permits back.
				this.semaphore.release();
			}
		}

		// Only the semaphore is dropped, so the DTO stays available through
		// getCreatePrescriptionDTO.
		public virtual void clean()
		{
			this.semaphore = null;
		}

		[LineNumberTable(new byte[]
		{
			19, 104, 103, 103,
			103, 104, 104, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrescriptionEncryptorThread(Semaphore available, CreatePrescriptionDTO createPrescriptionDTO, KeyResult key, Key symmKey, ETKHelper etkHelper, AbstractPrescriberIntegrationModule prescriptionIntegrationModule) : base()
		{
			// The DTO is kept by reference, so run writes its results straight into the caller's
			// object.
			this.semaphore = available;
			this.createPrescriptionDTO = createPrescriptionDTO;
			this.key = key;
			this.symmKey = symmKey;
			this.etkHelper = etkHelper;
			this.prescriptionIntegrationModule = prescriptionIntegrationModule;
		}

		public virtual CreatePrescriptionDTO getCreatePrescriptionDTO()
		{
			return this.createPrescriptionDTO;
		}

		private CreatePrescriptionDTO createPrescriptionDTO;

		private Semaphore semaphore;

		private KeyResult key;

		private Key symmKey;

		private ETKHelper etkHelper;

		private AbstractPrescriberIntegrationModule prescriptionIntegrationModule;
	}
}
