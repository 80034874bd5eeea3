/*
 * Implements the hospital prescriber side of an electronic prescription client. Most public
 * operations check their input and the session, then build a parameter object that carries this
 * module's symmetric key. They seal it for the first recipe encryption token, call
 * RecipePrescriberServiceDevV4Impl, unseal the reply with the same key and run checkStatus on it.
 * Prescriptions and notifications are compressed and then sealed apart from the request:
 * prescriptions with a KGSS key, notifications once per recipient token. Failures inside the try
 * blocks go to Exceptionutils.errorHandler, and value-returning operations then yield null. The
 * validation-properties call compares a server version with one kept on disk and either rewrites
 * or reloads an on-disk cache of properties and XSDs.
 */
using be.business.connector.common;
using be.business.connector.common.module;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe.prescriber.services;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.draratro.technicalconnector.session;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.api.prescriber;
using be.recipe.services.prescriber;
using ikvm.extensions;
using java.io;
using java.text;
using java.util;
using java.util.zip;
using javax.xml.ws;
using org.apache.commons.collections;
using org.apache.commons.lang;
using org.perf4j.aop;
using org.slf4j;
using GetPrescriptionStatus = be.recipe.services.prescriber.GetPrescriptionStatus;
using RevokePrescription = be.recipe.services.prescriber.RevokePrescription;
using CreatePrescription = be.recipe.services.prescriber.CreatePrescription;

namespace be.business.connector.recipe.prescriber
{
	/// <summary>
	/// Uses inherited members that are seen here only through their calls: keyCache, getSymmKey,
	/// sealRequest, getSealedData, getEtkHelper and the KGSS key helpers. Every prescriber service
	/// call made directly in this class goes through
	/// RecipePrescriberServiceDevV4Impl.getInstance().
	/// </summary>
	public class HospitalPrescriberIntegrationModuleDevV4Impl : AbstractPrescriberIntegrationModule, PrescriberIntegrationModuleDevV4
	{
		/// <summary>
		/// Assigned in the static constructor at the end of the class. The logger is created for
		/// PrescriberIntegrationModuleDevV4Impl, so its messages appear under that class name.
		/// </summary>
		private static readonly Logger LOG;

		/// <summary>
		/// Set once in the constructor. createPrescriptions hands the whole batch to it and passes
		/// this module back in.
		/// </summary>
		private PrescriberEncryptionUtils encryptionUtils;

		/// <summary>
		/// Reads the status of one prescription. getGetPrescriptionStatus writes the symmetric key
		/// into the caller's param object, so the caller's object holds the key after the call.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModuleV4#getData(GetPrescriptionStatusParam)", logFailuresSeparately = true)]
		public virtual GetPrescriptionStatusResult getData(GetPrescriptionStatusParam param)
		{
			// The rid and session checks run outside the try, so their exceptions reach the caller
			// directly instead of going through errorHandler.
			RidValidator.validateRid(param.getRid());
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The inner catch rewraps a WebServiceException, and the outer catch then catches
				// that wrapper too. errorHandler therefore receives an IntegrationModuleException
				// with the connection label. If errorHandler returns normally, the method returns
				// null.
				GetPrescriptionStatus getPrescriptionStatus = this.getGetPrescriptionStatus(param);
				try
				{
					GetPrescriptionStatusResponse getPrescriptionStatusResponse = RecipePrescriberServiceDevV4Impl.getInstance().getPrescriptionStatus(getPrescriptionStatus);
					GetPrescriptionStatusResult getPrescriptionStatusResult = this.unsealGetPrescriptionStatusResponse(getPrescriptionStatusResponse);
					this.checkStatus(getPrescriptionStatusResult);
					return getPrescriptionStatusResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
				return null;
			}
		}

		/// <summary>
		/// Lists the rid history of a patient using the same seal, call, unseal and checkStatus
		/// steps as the status query. Here the session is checked before the patient id, and both
		/// checks sit outside the try.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModuleV4#getData(ListPrescriptionHistoryParam)", logFailuresSeparately = true)]
		public virtual ListRidsHistoryResult getData(ListRidsHistoryParam param)
		{
			ApplicationConfig.getInstance().assertValidSession();
			ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				ListRidsHistory listPrescriptionHistoryRequest = this.getListPrescriptionHistoryRequest(param);
				try
				{
					ListRidsHistoryResponse value = RecipePrescriberServiceDevV4Impl.getInstance().listRidsHistory(listPrescriptionHistoryRequest);
					ListRidsHistoryResult listRidsHistoryResult = this.unsealListPrescriptionHistoryResponse(value);
					this.checkStatus(listRidsHistoryResult);
					return listRidsHistoryResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
				return null;
			}
		}

		/// <summary>
		/// Stores a vision setting for one prescription. The rid and vision checks run before the
		/// session check, and all three sit outside the try.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModuleV4#putData(PutVisionParam)", logFailuresSeparately = true)]
		public virtual PutVisionResult putData(PutVisionParam param)
		{
			RidValidator.validateRid(param.getRid());
			ValidationUtils.validateVisi(param.getVision(), false);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				try
				{
					// Building the request sits inside the inner try here, but getSealedData
					// failures are not WebServiceExceptions, so they still go straight to the
					// outer catch.
					PutVision putVisionParam = this.putVisionRequest(param);
					PutVisionResponse value = RecipePrescriberServiceDevV4Impl.getInstance().putVisionForPrescriber(putVisionParam);
					PutVisionResult putVisionResult = this.unsealPutVisionResponse(value);
					this.checkStatus(putVisionResult);
					return putVisionResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
				return null;
			}
		}

		/// <summary>
		/// Lists the open rids of a patient with the same request and reply handling as
		/// getData(ListRidsHistoryParam).
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModuleV4#getData(ListOpenRidsParam)", logFailuresSeparately = true)]
		public virtual ListOpenRidsResult getData(ListOpenRidsParam param)
		{
			ApplicationConfig.getInstance().assertValidSession();
			ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				ListOpenRids listOpenRidsParam = this.getListOpenRids(param);
				try
				{
					ListOpenRidsResponse value = RecipePrescriberServiceDevV4Impl.getInstance().listOpenRids(listOpenRidsParam);
					ListOpenRidsResult listOpenRidsResult = this.unsealListOpenRidsResponse(value);
					this.checkStatus(listOpenRidsResult);
					return listOpenRidsResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
				return null;
			}
		}

		/// <summary>
		/// Validates the whole list before any encryption work starts, so one invalid DTO stops the
		/// batch before anything is sealed. This method has no try, so failures propagate instead
		/// of going through errorHandler.
		/// </summary>
		public virtual List createPrescriptions(List dtos)
		{
			ApplicationConfig.getInstance().assertValidSession();
			this.validateCreatePrescriptionDTOs(dtos);
			return this.encryptionUtils.doEncryptions(dtos, this);
		}

		public HospitalPrescriberIntegrationModuleDevV4Impl()
		{
			// The encryption helper shares the module's key cache with prepareCreatePrescription, so
			// keys fetched there are reused.
			this.encryptionUtils = new PrescriberEncryptionUtils(PropertyHandler.getInstance(), EncryptionUtils.getInstance(), this.keyCache);
		}

		/// <summary>
		/// Used by the short createPrescription overload: passing null forces the computed default.
		/// </summary>
		private string getDefaultExpirationDate()
		{
			return this.getDefaultExpirationDate(null);
		}

		/// <summary>
		/// A blank input (null, empty or whitespace) becomes the date three months from now,
		/// formatted yyyy-MM-dd. Any other value is returned unchanged, without parsing.
		/// Calendar.add clamps the day, so the 31st of a month whose third-following month has 30
		/// days becomes the 30th.
		/// </summary>
		private string getDefaultExpirationDate(string expirationDate)
		{
			if (StringUtils.isBlank(expirationDate))
			{
				Calendar calendar = Calendar.getInstance();
				calendar.add(Calendar.MONTH, 3);
				SimpleDateFormat dateFormat = new SimpleDateFormat("yyyy-MM-dd");
				return dateFormat.format(calendar.getTime());
			}
			return expirationDate;
		}

		/// <summary>
		/// Builds the document id sent with createPrescription: "BE", the prescription type, "JNT"
		/// and five random letters, upper-cased.
		/// </summary>
		private string generateRid(string prescriptionType)
		{
			string rid = "BE" + prescriptionType + "JNT" + RandomStringUtils.random(5, true, false).ToUpper();
			// The replacement runs over the whole string, including the prescription type. For
			// type "PI" with letters "ABCDU", "BEPIJNTABCDU" becomes "BEPJJNTABCDV".
			rid = rid.Replace('I', 'J').Replace('O', 'A').Replace('U', 'V');
			return rid;
		}

		/// <summary>
		/// Uses no vision and the computed default expiration date. It chains through the
		/// six-argument overload to the seven-argument one, and all three overloads share the same
		/// profiling tag.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModuleV4#createPrescription", logFailuresSeparately = true)]
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType)
		{
			// flag is only feedbackRequested encoded as 0 or 1, and flag != 0 turns it back into
			// the same bool.
			int flag = feedbackRequested ? 1 : 0;
			return this.createPrescription(flag != 0, patientId, prescription, prescriptionType, null, this.getDefaultExpirationDate());
		}

		/// <summary>
		/// Loads the recipe, KGSS and system encryption tokens ahead of time and stores a KGSS key
		/// for the patient in keyCache. The constructor gives PrescriberEncryptionUtils that same
		/// cache.
		/// </summary>
		[Profiled(tag = "PrescriberIntegrationModule#prepareCreatePrescription", logFailuresSeparately = true)]
		public virtual void prepareCreatePrescription(string patientId, string prescriptionType)
		{
			ApplicationConfig.getInstance().assertValidSession();
			this.getEtkHelper().getRecipe_ETK();
			this.getEtkHelper().getKGSS_ETK();
			this.getEtkHelper().getSystemETK();
			// The cache is keyed by patient id only. A second call for the same patient with a
			// different prescription type keeps the key fetched for the first type.
			if (!this.keyCache.containsKey(patientId))
			{
				// The key request carries the encoded first system encryption token as the token
				// to encrypt the key for. getPrescription reads keys back with that same token.
				KeyResult value = this.getNewKeyFromKgss(prescriptionType, StandaloneRequestorProvider.getRequestorIdInformation(), null, patientId, ((EncryptionToken)this.getEtkHelper().getSystemETK().get(0)).getEncoded());
				this.keyCache.put(patientId, value);
			}
			// Failures while initialising sealing and unsealing are only logged, so the method
			// still returns normally.
			try
			{
				EncryptionUtils.getInstance().initSealing();
				EncryptionUtils.getInstance().initUnsealing();
			}
			catch (System.Exception exception)
			{
				HospitalPrescriberIntegrationModuleDevV4Impl.LOG.error("Failed to store the online properties to disk", exception);
			}
		}

		/// <summary>
		/// Fetches one prescription and decrypts its body. The request and reply use the symmetric
		/// key, while the body itself needs a KGSS key named by the reply.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModule#getPrescription", logFailuresSeparately = true)]
		public virtual GetPrescriptionForPrescriberResult getPrescription(string rid)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(GetPrescriptionForPrescriberResult), typeof(GetPrescriptionForPrescriberParam));
				List recipe_ETK = this.getEtkHelper().getRecipe_ETK();
				GetPrescriptionForPrescriberParam getPrescriptionForPrescriberParam = new GetPrescriptionForPrescriberParam();
				getPrescriptionForPrescriberParam.setRid(rid);
				// The reply is unsealed with another call to getSymmKey, so that call must return
				// the same key here and at unsealing time.
				getPrescriptionForPrescriberParam.setSymmKey(this.getSymmKey().getEncoded());
				GetPrescriptionForPrescriber getPrescriptionForPrescriber = new GetPrescriptionForPrescriber();
				getPrescriptionForPrescriber.setGetPrescriptionForPrescriberParamSealed(this.sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(getPrescriptionForPrescriberParam)));
				getPrescriptionForPrescriber.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				getPrescriptionForPrescriber.setMguid(UUID.randomUUID().toString());
				GetPrescriptionForPrescriberResponse getPrescriptionForPrescriberResponse;
				try
				{
					getPrescriptionForPrescriberResponse = RecipePrescriberServiceDevV4Impl.getInstance().getPrescriptionForPrescriber(getPrescriptionForPrescriber);
				}
				catch (WebServiceException throwable)
				{
					// Only the service call is inside this try. Unsealing and KGSS failures skip
					// this wrapping and go straight to the outer catch.
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), throwable);
				}
				GetPrescriptionForPrescriberResult getPrescriptionForPrescriberResult = (GetPrescriptionForPrescriberResult)marshallerHelper.unsealWithSymmKey(getPrescriptionForPrescriberResponse.getGetPrescriptionForPrescriberResultSealed(), this.getSymmKey());
				this.checkStatus(getPrescriptionForPrescriberResult);
				// With no prescription in the result, the result is returned without a KGSS
				// lookup.
				if (getPrescriptionForPrescriberResult.getPrescription() != null)
				{
					KeyResult keyFromKgss = this.getKeyFromKgss(getPrescriptionForPrescriberResult.getEncryptionKeyId(), ((EncryptionToken)this.getEtkHelper().getSystemETK().get(0)).getEncoded());
					// This reverses createPrescription: that method compresses, then seals with
					// the KGSS key, and here the body is unsealed with the key fetched by
					// encryptionKeyId and then decompressed.
					byte[] prescription = IOUtils.decompress(this.unsealPrescriptionForUnknown(keyFromKgss, getPrescriptionForPrescriberResult.getPrescription()));
					getPrescriptionForPrescriberResult.setPrescription(prescription);
				}
				return getPrescriptionForPrescriberResult;
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
				return null;
			}
		}

		/// <summary>
		/// Revokes a prescription with a reason. The method returns nothing, so success is shown
		/// only by checkStatus not failing.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModule#revokePrescription", logFailuresSeparately = true)]
		public virtual void revokePrescription(string rid, string reason)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// This helper only marshals the request. A second helper typed for
				// RevokePrescriptionResult unseals the reply.
				MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(object), typeof(RevokePrescriptionParam));
				List recipe_ETK = this.getEtkHelper().getRecipe_ETK();
				RevokePrescriptionParam revokePrescriptionParam = new RevokePrescriptionParam();
				revokePrescriptionParam.setRid(rid);
				revokePrescriptionParam.setReason(reason);
				revokePrescriptionParam.setSymmKey(this.getSymmKey().getEncoded());
				RevokePrescription revokePrescription = new RevokePrescription();
				revokePrescription.setRevokePrescriptionParamSealed(this.sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(revokePrescriptionParam)));
				revokePrescription.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				revokePrescription.setMguid(UUID.randomUUID().toString());
				try
				{
					RevokePrescriptionResponse revokePrescriptionResponse = RecipePrescriberServiceDevV4Impl.getInstance().revokePrescription(revokePrescription);
					MarshallerHelper marshallerHelper2 = new MarshallerHelper(typeof(RevokePrescriptionResult), typeof(object));
					RevokePrescriptionResult revokePrescriptionResult = (RevokePrescriptionResult)marshallerHelper2.unsealWithSymmKey(revokePrescriptionResponse.getRevokePrescriptionResultSealed(), this.getSymmKey());
					this.checkStatus(revokePrescriptionResult);
				}
				catch (WebServiceException throwable)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), throwable);
				}
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
			}
		}

		/// <summary>
		/// Passes executorId as the hospital id as well, so the last fallback in the token lookup
		/// searches hospital tokens under the executor's id.
		/// </summary>
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
		{
			this.sendNotification(notificationText, patientId, executorId, executorId);
		}

		/// <summary>
		/// Sends a notification to the executor of a prescription, once for each encryption token
		/// found for that executor.
		/// </summary>
		[Profiled(tag = "PrescriberIntegrationModule#sendNotification", logFailuresSeparately = true)]
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId)
		{
			ValidationUtils.validatePatientId(patientId);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The notification content is checked against the KMEHR rules before any token
				// lookup or network call.
				this.getKmehrHelper().assertValidNotification(notificationText);
				ValidationUtils.validatePatientId(patientId);
				MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(object), typeof(SendNotificationParam));
				List recipe_ETK = this.getEtkHelper().getRecipe_ETK();
				List etkRecipients = new ArrayList();
				// Tokens are looked up in a fixed order: pharmacy NIHII for executorId, then plain
				// NIHII for executorId, then hospital NIHII for hospitalId. The first lookup that
				// does not throw wins, and later kinds are not tried.
				try
				{
					etkRecipients.addAll(this.getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_PHARMACY, executorId));
				}
				catch (System.Exception pharmacyException)
				{
					try
					{
						etkRecipients.addAll(this.getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII, executorId));
					}
					catch (System.Exception executorException)
					{
						try
						{
							etkRecipients.addAll(this.getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_HOSPITAL, hospitalId));
						}
						catch (System.Exception hospitalException)
						{
							// Reached only when all three lookups throw. If errorHandler returns
							// normally, etkRecipients stays empty, the loop below runs zero times
							// and nothing is sent.
							Exceptionutils.errorHandler(executorException, pharmacyException.getMessage() + hospitalException.getMessage());
						}
					}
				}
				// Compressed once. Each recipient token then seals its own copy of the same
				// compressed bytes.
				byte[] compressedNotification = IOUtils.compress(notificationText);
				// One service call per recipient. A failure partway through ends the loop through
				// the outer catch, and calls already made are not undone.
				for (int i = 0; i < etkRecipients.size(); i++)
				{
					EncryptionToken etkRecipient = (EncryptionToken)etkRecipients.get(i);
					byte[] sealedNotification = this.sealNotification(etkRecipient, compressedNotification);
					SendNotificationParam sendNotificationParam = new SendNotificationParam();
					sendNotificationParam.setContent(sealedNotification);
					sendNotificationParam.setExecutorId(executorId);
					sendNotificationParam.setPatientId(patientId);
					sendNotificationParam.setSymmKey(this.getSymmKey().getEncoded());
					SendNotification sendNotification = new SendNotification();
					sendNotification.setSendNotificationParamSealed(this.sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(sendNotificationParam)));
					sendNotification.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
					sendNotification.setMguid(UUID.randomUUID().toString());
					try
					{
						SendNotificationResponse sendNotificationResponse = RecipePrescriberServiceDevV4Impl.getInstance().sendNotification(sendNotification);
						MarshallerHelper marshallerHelper2 = new MarshallerHelper(typeof(SendNotificationResult), typeof(SendNotificationResult));
						SendNotificationResult sendNotificationResult = (SendNotificationResult)marshallerHelper2.unsealWithSymmKey(sendNotificationResponse.getSendNotificationResultSealed(), this.getSymmKey());
						this.checkStatus(sendNotificationResult);
					}
					catch (WebServiceException throwable)
					{
						throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), throwable);
					}
				}
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
			}
		}

		/// <summary>
		/// Adds no visionOtherPrescribers and passes expirationDate through unchanged; the default
		/// date is applied only inside the seven-argument overload.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModuleV4#createPrescription", logFailuresSeparately = true)]
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, string expirationDate)
		{
			int flag = feedbackRequested ? 1 : 0;
			return this.createPrescription(flag != 0, patientId, prescription, prescriptionType, visi, null, expirationDate);
		}

		/// <summary>
		/// Creates a prescription and returns the rid read from the server's unsealed reply. The id
		/// from generateRid is sent only as the document id.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModuleV4#createPrescription", logFailuresSeparately = true)]
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, VisionOtherPrescribers visionOtherPrescribers, string expirationDate)
		{
			int flag = feedbackRequested ? 1 : 0;
			ApplicationConfig.getInstance().assertValidSession();
			ValidationUtils.validatePatientId(patientId);
			ValidationUtils.validateVisi(visi, false);
			try
			{
				PropertyHandler.getInstance();
				// The date is validated before any defaulting, so a blank date from this overload
				// reaches validateExpirationDate unchanged.
				ValidationUtils.validateExpirationDate(expirationDate);
				this.validateKmehr(prescription, prescriptionType, expirationDate);
				MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(CreatePrescriptionResult), typeof(CreatePrescriptionParam));
				List recipe_ETK = this.getEtkHelper().getRecipe_ETK();
				// The order matters: the KMEHR bytes are compressed before sealing, and
				// getPrescription decompresses after unsealing.
				byte[] sealedPrescription = IOUtils.compress(prescription);
				// The key id from this key goes both inside the sealed param and on the outer
				// request, next to the body sealed with that key.
				KeyResult newKey = this.getNewKey(patientId, prescriptionType);
				sealedPrescription = this.sealPrescriptionForUnknown(newKey, sealedPrescription);
				CreatePrescriptionParam createPrescriptionParam = new CreatePrescriptionParam();
				createPrescriptionParam.setPrescription(sealedPrescription);
				createPrescriptionParam.setPrescriptionType(prescriptionType);
				createPrescriptionParam.setFeedbackRequested(flag != 0);
				createPrescriptionParam.setKeyId(newKey.getKeyId());
				createPrescriptionParam.setSymmKey(this.getSymmKey().getEncoded());
				createPrescriptionParam.setPatientId(patientId);
				// A blank expirationDate is replaced here by the date three months ahead.
				createPrescriptionParam.setExpirationDate(this.getDefaultExpirationDate(expirationDate));
				createPrescriptionParam.setVision(visi);
				createPrescriptionParam.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(visionOtherPrescribers));
				CreatePrescription createPrescription = new CreatePrescription();
				createPrescription.setCreatePrescriptionParamSealed(this.sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(createPrescriptionParam)));
				createPrescription.setKeyId(newKey.getKeyId());
				createPrescription.setPrescriptionType(prescriptionType);
				createPrescription.setDocumentId(this.generateRid(prescriptionType));
				createPrescription.setPrescriptionVersion(PropertyHandler.getInstance().getProperty("prescription.version"));
				// Read from the original uncompressed KMEHR bytes, not the sealed body.
				createPrescription.setReferenceSourceVersion(AbstractIntegrationModule.extractReferenceSourceVersionFromKmehr(prescription));
				createPrescription.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				createPrescription.setMguid(UUID.randomUUID().toString());
				// The SAML assertion of the current session is attached to the outer request, in
				// addition to the assertValidSession check at the start.
				SessionItem session = Session.getInstance().getSession();
				SessionValidator.assertValidSession(session);
				createPrescription.setSecurityToken(session.getSAMLToken().getAssertion());
				CreatePrescriptionResponse createPrescriptionResponse = RecipePrescriberServiceDevV4Impl.getInstance().createPrescription(createPrescription);
				// The same marshaller built for CreatePrescriptionResult both writes the request
				// and reads the reply.
				CreatePrescriptionResult createPrescriptionResult = (CreatePrescriptionResult)marshallerHelper.unsealWithSymmKey(createPrescriptionResponse.getCreatePrescriptionResultSealed(), this.getSymmKey());
				this.checkStatus(createPrescriptionResult);
				return createPrescriptionResult.getRid();
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
				return null;
			}
		}

		/// <summary>
		/// Writes the symmetric key into the caller's param and seals it with getSealedData. A new
		/// message id comes from UUID.randomUUID on each call.
		/// </summary>
		protected internal virtual ValidationProperties getValidationProperties(ValidationPropertiesParam param)
		{
			param.setSymmKey(this.getSymmKey().getEncoded());
			ValidationProperties validationProperties = new ValidationProperties();
			validationProperties.setValidationPropertiesParamSealed(this.getSealedData(param));
			validationProperties.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			validationProperties.setMguid(UUID.randomUUID().toString());
			return validationProperties;
		}

		/// <summary>
		/// Unseals the validation-properties reply with the same symmetric key that was put into
		/// the request.
		/// </summary>
		private ValidationPropertiesResult unsealValidationPropertiesResponse(ValidationPropertiesResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ValidationPropertiesResult), typeof(javax.xml.validation.Schema));
			return (ValidationPropertiesResult)marshallerHelper.unsealWithSymmKey(response.getValidationPropertiesResultSealed(), this.getSymmKey());
		}

		/// <summary>
		/// Extracts a zip held in memory into outputFolder, creating the folder first. An
		/// IOException is logged and stops the remaining entries, and files already written stay on
		/// disk.
		/// </summary>
		private static void unzip(byte[] zippedBytes, string outputFolder)
		{
			File folder = new File(outputFolder);
			if (!folder.exists())
			{
				folder.mkdirs();
			}
			// 1 KB copy buffer, reused for every entry.
			byte[] array = new byte[1024];
			try
			{
				ByteArrayInputStream byteArrayInputStream = new ByteArrayInputStream(zippedBytes);
				ZipInputStream zipInputStream = new ZipInputStream(byteArrayInputStream);
				for (ZipEntry nextEntry = zipInputStream.getNextEntry(); nextEntry != null; nextEntry = zipInputStream.getNextEntry())
				{
					string name = nextEntry.getName();
					File newFile = new File(outputFolder + File.separator + name);
					// Entries whose canonical path falls outside the output folder are logged and
					// skipped. Examples are "../x.xsd" or an absolute name.
					if (!HospitalPrescriberIntegrationModuleDevV4Impl.isInsideFolder(folder, newFile))
					{
						HospitalPrescriberIntegrationModuleDevV4Impl.LOG.warn("Skipping zip entry outside of the output folder: " + name);
						zipInputStream.closeEntry();
						continue;
					}
					HospitalPrescriberIntegrationModuleDevV4Impl.LOG.debug("Unzipping to " + newFile.getAbsolutePath());
					// Parent folders are created per entry, so nested entry paths such as
					// "sub/a.xsd" can be written.
					new File(newFile.getParent()).mkdirs();
					FileOutputStream fileOutputStream = new FileOutputStream(newFile);
					int num;
					while ((num = zipInputStream.read(array)) > 0)
					{
						fileOutputStream.write(array, 0, num);
					}
					fileOutputStream.close();
					zipInputStream.closeEntry();
				}
				zipInputStream.closeEntry();
				zipInputStream.close();
				byteArrayInputStream.close();
			}
			catch (IOException ex)
			{
				HospitalPrescriberIntegrationModuleDevV4Impl.LOG.error("Error while unzipping the xsd files from the server: ", ex);
			}
		}

		/// <summary>
		/// Compares canonical paths, so ".." segments are resolved before the check.
		/// </summary>
		private static bool isInsideFolder(File folder, File file)
		{
			string folderPath = folder.getCanonicalPath();
			// The prefix ends with a separator, so "/out/xsd2/a" does not count as inside
			// "/out/xsd". The folder path itself does not count as inside either.
			string prefix = folderPath.EndsWith(File.separator, System.StringComparison.Ordinal) ? folderPath : folderPath + File.separator;
			return file.getCanonicalPath().StartsWith(prefix, System.StringComparison.Ordinal);
		}

		/// <summary>
		/// Unseals with the symmetric key that getGetPrescriptionStatus put into the request. The
		/// unseal helpers below follow the same rule for their own request types.
		/// </summary>
		private GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(GetPrescriptionStatusResult), typeof(object));
			return (GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getGetPrescriptionStatusResultSealed(), this.getSymmKey());
		}

		/// <summary>
		/// Like the other protected request builders, this writes the symmetric key into the
		/// caller's param object before sealing it.
		/// </summary>
		protected internal virtual GetPrescriptionStatus getGetPrescriptionStatus(GetPrescriptionStatusParam param)
		{
			param.setSymmKey(this.getSymmKey().getEncoded());
			GetPrescriptionStatus getPrescriptionStatus = new GetPrescriptionStatus();
			getPrescriptionStatus.setGetPrescriptionStatusParamSealed(this.getSealedData(param));
			getPrescriptionStatus.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			getPrescriptionStatus.setMguid(UUID.randomUUID().toString());
			return getPrescriptionStatus;
		}

		private ListRidsHistory getListPrescriptionHistoryRequest(ListRidsHistoryParam param)
		{
			param.setSymmKey(this.getSymmKey().getEncoded());
			ListRidsHistory listRidsHistory = new ListRidsHistory();
			listRidsHistory.setListRidsHistoryParamSealed(this.getSealedData(param));
			listRidsHistory.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			listRidsHistory.setMguid(UUID.randomUUID().toString());
			return listRidsHistory;
		}

		private ListRidsHistoryResult unsealListPrescriptionHistoryResponse(ListRidsHistoryResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListRidsHistoryResult), typeof(object));
			return (ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(response.getListRidsHistoryResultSealed(), this.getSymmKey());
		}

		protected internal virtual PutVision putVisionRequest(PutVisionParam putVisionParam)
		{
			putVisionParam.setSymmKey(this.getSymmKey().getEncoded());
			PutVision putVision = new PutVision();
			putVision.setPutVisionParamSealed(this.getSealedData(putVisionParam));
			putVision.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			putVision.setMguid(UUID.randomUUID().toString());
			return putVision;
		}

		private PutVisionResult unsealPutVisionResponse(PutVisionResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(PutVisionResult), typeof(object));
			PutVisionResult putVisionResult = (PutVisionResult)marshallerHelper.unsealWithSymmKey(response.getPutVisionResultSealed(), this.getSymmKey());
			return putVisionResult;
		}

		protected internal virtual ListOpenRids getListOpenRids(ListOpenRidsParam param)
		{
			param.setSymmKey(this.getSymmKey().getEncoded());
			ListOpenRids listOpenRids = new ListOpenRids();
			listOpenRids.setListOpenRidsParamSealed(this.getSealedData(param));
			listOpenRids.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			listOpenRids.setMguid(UUID.randomUUID().toString());
			return listOpenRids;
		}

		private ListOpenRidsResult unsealListOpenRidsResponse(ListOpenRidsResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListOpenRidsResult), typeof(object));
			return (ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(response.getListOpenRidsResultSealed(), this.getSymmKey());
		}

		/// <summary>
		/// Turns feedback on or off for one rid. The unsealed reply is only passed to checkStatus,
		/// and nothing is returned.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModule#updateFeedbackFlag", logFailuresSeparately = true)]
		public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
		{
			int flag = feedbackAllowed ? 1 : 0;
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(object), typeof(UpdateFeedbackFlagParam));
				List recipe_ETK = this.getEtkHelper().getRecipe_ETK();
				UpdateFeedbackFlagParam updateFeedbackFlagParam = new UpdateFeedbackFlagParam();
				updateFeedbackFlagParam.setAllowFeedback(flag != 0);
				updateFeedbackFlagParam.setRid(rid);
				updateFeedbackFlagParam.setSymmKey(this.getSymmKey().getEncoded());
				UpdateFeedbackFlag updateFeedbackFlag = new UpdateFeedbackFlag();
				updateFeedbackFlag.setUpdateFeedbackFlagParamSealed(this.sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(updateFeedbackFlagParam)));
				updateFeedbackFlag.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				updateFeedbackFlag.setMguid(UUID.randomUUID().toString());
				try
				{
					UpdateFeedbackFlagResponse updateFeedbackFlagResponse = RecipePrescriberServiceDevV4Impl.getInstance().putFeedbackFlag(updateFeedbackFlag);
					MarshallerHelper marshallerHelper2 = new MarshallerHelper(typeof(UpdateFeedbackFlagResult), typeof(UpdateFeedbackFlagResult));
					UpdateFeedbackFlagResult updateFeedbackFlagResult = (UpdateFeedbackFlagResult)marshallerHelper2.unsealWithSymmKey(updateFeedbackFlagResponse.getUpdateFeedbackFlagResultSealed(), this.getSymmKey());
					this.checkStatus(updateFeedbackFlagResult);
				}
				catch (WebServiceException throwable)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), throwable);
				}
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
			}
		}

		/// <summary>
		/// Lists feedback items and replaces each raw item, in the returned list itself, with a
		/// domain item whose content is decrypted.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModule#listFeedback", logFailuresSeparately = true)]
		public virtual List listFeedback(bool readFlag)
		{
			int flag = readFlag ? 1 : 0;
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListFeedbacksResult), typeof(ListFeedbacksParam));
				List recipe_ETK = this.getEtkHelper().getRecipe_ETK();
				ListFeedbacksParam listFeedbacksParam = new ListFeedbacksParam();
				listFeedbacksParam.setReadFlag(flag != 0);
				listFeedbacksParam.setSymmKey(this.getSymmKey().getEncoded());
				ListFeedbacks listFeedbacks = new ListFeedbacks();
				listFeedbacks.setListFeedbacksParamSealed(this.sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(listFeedbacksParam)));
				listFeedbacks.setProgramIdentification(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				listFeedbacks.setMguid(UUID.randomUUID().toString());
				ListFeedbacksResponse listFeedbacksResponse;
				try
				{
					listFeedbacksResponse = RecipePrescriberServiceDevV4Impl.getInstance().listFeedbacks(listFeedbacks);
				}
				catch (WebServiceException throwable)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), throwable);
				}
				ListFeedbacksResult listFeedbacksResult = (ListFeedbacksResult)marshallerHelper.unsealWithSymmKey(listFeedbacksResponse.getListFeedbacksResultSealed(), this.getSymmKey());
				this.checkStatus(listFeedbacksResult);
				// The list from the result is changed in place and returned, so it holds domain
				// items rather than service items.
				List feedbacks = listFeedbacksResult.getFeedbacks();
				for (int i = 0; i < feedbacks.size(); i++)
				{
					be.business.connector.recipe.prescriber.domain.ListFeedbackItem listFeedbackItem = new be.business.connector.recipe.prescriber.domain.ListFeedbackItem((ListFeedbackItem)feedbacks.get(i));
					byte[] array = listFeedbackItem.getContent();
					try
					{
						// The inner try covers only unsealing and decompression. A failure there
						// is kept on the item with setLinkedException, and the loop goes on with
						// the next item.
						array = this.unsealFeedback(array);
						// A null after unsealing is stored as null and not decompressed.
						array = ((array != null) ? IOUtils.decompress(array) : array);
						listFeedbackItem.setContent(array);
					}
					catch (System.Exception ex)
					{
						listFeedbackItem.setLinkedException(ex);
					}
					feedbacks.set(i, listFeedbackItem);
				}
				return feedbacks;
			}
			catch (System.Exception exception)
			{
				Exceptionutils.errorHandler(exception);
				return null;
			}
		}

		/// <summary>
		/// Fetches validation properties only while OnlineProperties is not marked loaded. The
		/// finally block marks it loaded even after a failure, so later calls skip the work and
		/// return null.
		/// </summary>
		[Profiled(tag = "0.PrescriberIntegrationModule#getData(ValidationPropertiesParam)", logFailuresSeparately = true)]
		public virtual ValidationPropertiesResult getData(ValidationPropertiesParam param)
		{
			if (!OnlineProperties.isLoaded())
			{
				ApplicationConfig.getInstance().assertValidSession();
				try
				{
					try
					{
						ValidationProperties validationProperties = this.getValidationProperties(param);
						ValidationPropertiesResponse response = RecipePrescriberServiceDevV4Impl.getInstance().getValidationProperties(validationProperties);
						ValidationPropertiesResult validationPropertiesResult = this.unsealValidationPropertiesResponse(response);
						this.checkStatus(validationPropertiesResult);
						OnlineProperties instance = OnlinePropertiesHolder.getInstance();
						ValidationPropertiesResult.Properties properties = validationPropertiesResult.getProperties();
						// Comes from the version file, or from the configured
						// online.properties.version when the file is missing or empty.
						string text = this.readPropertiesVersionFromDisk();
						// The cache directory is deleted when the server sends no version, or when
						// its version differs from a non-null disk version. Example: disk "3",
						// server "4" deletes it; disk "4", server "4" keeps it.
						if (validationPropertiesResult.getServerPropertiesVersion() == null || (validationPropertiesResult.getServerPropertiesVersion() != null && StringUtils.equals(validationPropertiesResult.getServerPropertiesVersion(), "")))
						{
							this.deleteOnlineProperties();
						}
						else if (validationPropertiesResult.getServerPropertiesVersion() != null && text != null && !StringUtils.equals(validationPropertiesResult.getServerPropertiesVersion(), text))
						{
							this.deleteOnlineProperties();
						}
						// Only a non-blank version that differs from disk rebuilds the cache. A
						// whitespace-only server version can delete the cache above and still come
						// here as blank, and the readFromDisk in the else branch then finds no
						// file.
						if (StringUtils.isNotBlank(validationPropertiesResult.getServerPropertiesVersion()) && !StringUtils.equals(validationPropertiesResult.getServerPropertiesVersion(), text))
						{
							Map propertiesMap = new HashMap();
							// Server properties are applied only when there is at least one entry.
							// A new version with no entries still stores the version below, but
							// writes no properties file.
							if (properties != null && CollectionUtils.isNotEmpty(properties.getEntries()))
							{
								Iterator propertyIterator = properties.getEntries().iterator();
								while (propertyIterator.hasNext())
								{
									ValidationPropertiesResult.Properties.Entry propertyEntry = (ValidationPropertiesResult.Properties.Entry)propertyIterator.next();
									propertiesMap.put(propertyEntry.getKey(), propertyEntry.getValue());
								}
								instance.setProperties(propertiesMap);
							}
							if (validationPropertiesResult.getXsdValidationFiles() != null && CollectionUtils.isNotEmpty(validationPropertiesResult.getXsdValidationFiles().getEntries()))
							{
								ValidationPropertiesResult.XsdValidationFiles xsdValidationFiles = validationPropertiesResult.getXsdValidationFiles();
								Map xsdFilesMap = new HashMap();
								Iterator xsdIterator = xsdValidationFiles.getEntries().iterator();
								while (xsdIterator.hasNext())
								{
									ValidationPropertiesResult.XsdValidationFiles.Entry xsdEntry = (ValidationPropertiesResult.XsdValidationFiles.Entry)xsdIterator.next();
									xsdFilesMap.put(xsdEntry.getKey(), xsdEntry.getValue());
								}
								instance.setXsdValidationFiles(xsdFilesMap);
								OnlinePropertiesHolder.setXsdSet(true);
								// Each map value is a zip archive, unpacked under online.xsd.path.
								this.storeXsdsOnDisk(xsdFilesMap);
								// The XSD list is walked a second time to add one path property
								// per schema to the map saved to disk.
								xsdIterator = xsdValidationFiles.getEntries().iterator();
								while (xsdIterator.hasNext())
								{
									ValidationPropertiesResult.XsdValidationFiles.Entry entry = (ValidationPropertiesResult.XsdValidationFiles.Entry)xsdIterator.next();
									// Each key must contain ':', or index [1] throws and the catch
									// below falls back to disk after the XSDs were already
									// unpacked. Example: key "kmehr_v1:a.xsd" adds property
									// "kmehr.v1" pointing to online.xsd.path/kmehr_v1/a.xsd.
									propertiesMap.put(entry.getKey().Split(':')[0].Replace("_", "."), base.getPropertyHandler().getProperty("online.xsd.path") + File.separator + entry.getKey().Split(':')[0] + File.separator + entry.getKey().Split(':')[1]);
								}
							}
							// The version is written before the properties. If writing the version
							// fails, the properties file is not rewritten and the catch below
							// reloads from disk.
							this.storePropertiesVersionToDisk(validationPropertiesResult.getServerPropertiesVersion());
							this.storePropertiesOnDisk(propertiesMap);
							OnlinePropertiesHolder.reloadProperties();
						}
						else
						{
							this.readFromDisk();
						}
						return validationPropertiesResult;
					}
					catch (System.Exception)
					{
						this.readFromDisk();
					}
				}
				catch (System.Exception exception)
				{
					Exceptionutils.errorHandler(exception);
				}
				finally
				{
					OnlineProperties.setLoaded(true);
				}
			}
			return null;
		}

		/// <summary>
		/// Loads online.properties.txt from the configured folder into OnlineProperties and reloads
		/// them. A missing file leaves the current properties unchanged.
		/// </summary>
		private void readFromDisk()
		{
			try
			{
				Properties properties = new Properties();
				File file = new File(base.getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
				if (file != null && file.exists())
				{
					properties.load(new FileInputStream(file));
					OnlineProperties instance = OnlinePropertiesHolder.getInstance();
					Map propertiesMap = new HashMap();
					Enumeration keys = properties.keys();
					while (keys.hasMoreElements())
					{
						string key = (string)keys.nextElement();
						propertiesMap.put(key, properties.getProperty(key));
					}
					instance.setProperties(propertiesMap);
					OnlinePropertiesHolder.reloadProperties();
				}
			}
			catch (System.Exception exception)
			{
				// Read errors are logged at info level only, and the properties already loaded
				// stay in force.
				HospitalPrescriberIntegrationModuleDevV4Impl.LOG.info("Failed to read online properties from disk, using default properties as default.", exception);
			}
		}

		/// <summary>
		/// Overwrites the version file with the server version. An IOException becomes an
		/// IntegrationModuleException, which getData catches and answers by reloading from disk.
		/// </summary>
		protected internal virtual void storePropertiesVersionToDisk(string serverPropertiesVersion)
		{
			try
			{
				string property = base.getPropertyHandler().getProperty("online.properties.version.path");
				File outputFile = new File(property + "/online.properties.version.txt");
				org.apache.commons.io.FileUtils.writeStringToFile(outputFile, serverPropertiesVersion);
			}
			catch (IOException exception)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), exception);
			}
		}

		/// <summary>
		/// An empty map writes nothing, so an older file, if still there, stays in place.
		/// </summary>
		private void storePropertiesOnDisk(Map properties)
		{
			// isNotEmpty is called on the map's values, so a map with no entries returns at once.
			if (!CollectionUtils.isNotEmpty(properties.values()))
			{
				return;
			}
			try
			{
				Properties diskProperties = new Properties();
				Iterator iterator = properties.keySet().iterator();
				while (iterator.hasNext())
				{
					string key = (string)iterator.next();
					diskProperties.put(key, properties.get(key));
				}
				// The folder is created before the file is stored, because deleteOnlineProperties
				// may have removed it.
				new File(base.getPropertyHandler().getProperty("online.properties.file")).mkdirs();
				diskProperties.store(new FileOutputStream(base.getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt"), null);
			}
			catch (IOException exception)
			{
				HospitalPrescriberIntegrationModuleDevV4Impl.LOG.error("Failed to store the online properties to disk", exception);
			}
		}

		/// <summary>
		/// Unpacks each archive into a folder named by the part of its key before ':'. A failure
		/// for one archive is logged, and the loop moves on to the next.
		/// </summary>
		private void storeXsdsOnDisk(Map xsdFilesMap)
		{
			if (!CollectionUtils.isNotEmpty(xsdFilesMap.values()))
			{
				return;
			}
			Iterator iterator = xsdFilesMap.keySet().iterator();
			while (iterator.hasNext())
			{
				string fileName = (string)iterator.next();
				try
				{
					HospitalPrescriberIntegrationModuleDevV4Impl.unzip((byte[])xsdFilesMap.get(fileName), base.getPropertyHandler().getProperty("online.xsd.path") + File.separator + fileName.Split(':')[0]);
				}
				catch (System.Exception exception)
				{
					HospitalPrescriberIntegrationModuleDevV4Impl.LOG.error("Failed to store the online xsds to disk", exception);
				}
			}
		}

		/// <summary>
		/// Only the first line of the version file is used. A missing file or an empty first line
		/// falls back to the online.properties.version setting, and any other failure becomes an
		/// IntegrationModuleException.
		/// </summary>
		private string readPropertiesVersionFromDisk()
		{
			try
			{
				string property = base.getPropertyHandler().getProperty("online.properties.version.path");
				File versionFile = new File(property + "/online.properties.version.txt");
				if (!versionFile.exists())
				{
					return base.getPropertyHandler().getProperty("online.properties.version");
				}
				BufferedReader bufferedReader = new BufferedReader(new FileReader(versionFile));
				try
				{
					string text = bufferedReader.readLine();
					if (text == null)
					{
						return base.getPropertyHandler().getProperty("online.properties.version");
					}
					return text;
				}
				finally
				{
					bufferedReader.close();
				}
			}
			catch (System.Exception cause)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), cause);
			}
		}

		/// <summary>
		/// Deletes the whole online.properties.file folder recursively. The version file lives
		/// under online.properties.version.path, so it is removed here only if both settings name
		/// the same folder. A failure is logged, not thrown.
		/// </summary>
		private void deleteOnlineProperties()
		{
			string property = base.getPropertyHandler().getProperty("online.properties.file");
			try
			{
				org.apache.commons.io.FileUtils.deleteDirectory(new File(property));
			}
			catch (IOException ex)
			{
				HospitalPrescriberIntegrationModuleDevV4Impl.LOG.error("Failed to delete online properties from local cache", ex);
			}
		}

		/// <summary>
		/// Runs once before the type is first used and sets LOG for every instance.
		/// </summary>
		static HospitalPrescriberIntegrationModuleDevV4Impl()
		{
			HospitalPrescriberIntegrationModuleDevV4Impl.LOG = LoggerFactory.getLogger(typeof(PrescriberIntegrationModuleDevV4Impl));
		}
	}
}
