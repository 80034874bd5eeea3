/*
 * Implements the version-4 executor operations on prescriptions identified by rid. Each operation
 * that builds a request first checks the pharmacy session, and usually the rid or patient id. It
 * then fills a parameter object with the encoded getSymmKey() key, seals it with sealForRecipe and
 * wraps it in a SecuredContentType. That goes into a request stamped with an issue instant, a
 * program id and a getId() value, sent through RecipeExecutorServiceV4Impl.getInstance(). The
 * response is unsealed with the same symmetric key and checked by checkStatus. A static session
 * map carries session bytes between list calls, and fetched prescriptions go into the shared
 * prescription cache that getAndMarkAsDelivered reads and markAsUndelivered clears.
 */
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.recipe.core.v4;
using be.belvilio.draratro.recipe.protocol.v4;
using ikvm.extensions;
using org.apache.commons.collections.keyvalue;
using org.apache.commons.lang3;
using org.joda.time;
using org.perf4j.aop;
using java.lang;
using java.util;
using java8.util.function;
using java8.util.stream;
using javax.xml.ws;
using be.business.connector.common;
using be.business.connector.core.exceptions;
using be.business.connector.core.handlers;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.executor.dto;
using be.business.connector.recipe.executor.services;
using be.business.connector.recipe.utils;
using be.recipe.services.executor;
using Exceptions = System.Exception;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;
using CreateFeedbackResponse = be.belvilio.draratro.recipe.protocol.v4.CreateFeedbackResponse;
using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
using ListOpenPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse;
using ListRelationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListRelationsResponse;
using ListReservationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListReservationsResponse;
using ListRidsHistoryResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse;
using ListRidsInProcessResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessResponse;
using PutRidsInProcessResponse = be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessResponse;
using GetPrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorResponse;
using ListNotificationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListNotificationsResponse;
using MarkAsArchivedResponse = be.belvilio.draratro.recipe.protocol.v4.MarkAsArchivedResponse;
using MarkAsDeliveredResponse = be.belvilio.draratro.recipe.protocol.v4.MarkAsDeliveredResponse;
using MarkAsUnDeliveredResponse = be.belvilio.draratro.recipe.protocol.v4.MarkAsUnDeliveredResponse;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;

namespace be.business.connector.core.domain
{
	/// <summary>
	/// The short overloads near the end delegate to the full forms. They pass null for the mandate
	/// holder id and type, and false for skipInProcess where that flag exists.
	/// </summary>
	public class ExV4Impl : AbstractExecutorIntegrationModuleV4
	{
		/// <summary>
		/// Session bytes returned by the open-prescriptions, rids-history and relations calls. The
		/// key is a MultiKey of the requestor id from StandaloneRequestorProvider and the patient
		/// id or mandate holder id. The field is static, so every instance shares it, and
		/// clearSession empties it. A key that was never stored makes get return null, which is
		/// then set as the session on the next parameter.
		/// </summary>
		private static Map sessionMap;

		/// <summary>
		/// Creates the shared session map once, before any instance reads or writes it.
		/// </summary>
		static ExV4Impl()
		{
			sessionMap = new HashMap();
		}

		/// <summary>
		/// Builds the sealed open-prescriptions request and attaches any session stored by an
		/// earlier open-prescriptions call for the same requestor and person. The session must be
		/// set on param before sealing, because getSealedData serializes the whole parameter
		/// object.
		/// </summary>
		private ListOpenPrescriptionsRequest getOpenPrescriptionList(ListOpenPrescriptionsParam param)
		{
			Map map = sessionMap;
			// The requestor id forms the first half of the session key, so sessions of different
			// requestors never collide in the shared map.
			string requestorId = StandaloneRequestorProvider.getRequestorIdInformation();
			CharSequence mandateHolderId = CharSequence.Cast(param.getMandateHolderId());
			// The lookup uses the mandate holder id when it is not blank, and otherwise the
			// patient id. For example, with requestor R1, patient P1 and mandate holder null, the
			// key is (R1, P1). With mandate holder M1, the key is (R1, M1), and getData stores the
			// new session under the same pair.
			param.setSession((byte[]) map.get(new MultiKey(requestorId, !StringUtils.isNotBlank(mandateHolderId) ? param.getPatientId() : param.getMandateHolderId())));
			ListOpenPrescriptionsRequest openPrescriptionsRequest = new ListOpenPrescriptionsRequest();
			// getSealedData writes the encoded symmetric key into the parameter before sealing, so
			// the response can later be unsealed with the same getSymmKey() value.
			openPrescriptionsRequest.setSecuredListOpenPrescriptionsRequest(createSecuredContentType(getSealedData(param)));
			openPrescriptionsRequest.setIssueInstant(new DateTime());
			// The program id comes from the simple name of the runtime class, so a subclass
			// reports its own name rather than this one.
			openPrescriptionsRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			// getId supplies the request id. Failure paths report this same id to
			// Exceptionutils.errorHandler.
			openPrescriptionsRequest.setId(getId());
			return openPrescriptionsRequest;
		}

		/// <summary>
		/// Opens the secured content of an open-prescriptions response with the current symmetric
		/// key. It casts the result to ListOpenPrescriptionsResult; the MarshallerHelper is built
		/// for that class.
		/// </summary>
		public virtual ListOpenPrescriptionsResult unsealGetDataResponse(ListOpenPrescriptionsResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (ListOpenPrescriptionsResult), typeof (object));
			return (ListOpenPrescriptionsResult) marshallerHelper.unsealWithSymmKey(response.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), getSymmKey());
		}

		/// <summary>
		/// Puts the encoded symmetric key into the parameter and seals it. The parameter is changed
		/// in place, so the caller's object keeps the key afterwards.
		/// </summary>
		public virtual byte[] getSealedData(ListOpenPrescriptionsParam listOpenPrescriptionsParam)
		{
			listOpenPrescriptionsParam.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe((object) listOpenPrescriptionsParam, typeof (ListOpenPrescriptionsParam));
		}

		/// <summary>
		/// Wraps already-sealed bytes in the transport type every request setter here expects. The
		/// bytes are stored as given, with no further encoding.
		/// </summary>
		public virtual SecuredContentType createSecuredContentType(byte[] content)
		{
			SecuredContentType securedContentType = new SecuredContentType();
			securedContentType.setSecuredContent(content);
			return securedContentType;
		}

		/// <summary>
		/// Builds the status request. Unlike the list requests, it attaches no stored session.
		/// </summary>
		private GetPrescriptionStatusRequest getPrescriptionStatus(GetPrescriptionStatusParam param)
		{
			GetPrescriptionStatusRequest prescriptionStatusRequest = new GetPrescriptionStatusRequest();
			prescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(createSecuredContentType(getSealedData(param)));
			prescriptionStatusRequest.setIssueInstant(new DateTime());
			prescriptionStatusRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			prescriptionStatusRequest.setId(getId());
			return prescriptionStatusRequest;
		}

		/// <summary>
		/// Unseals a status response with the same symmetric key that was put into the request
		/// parameter.
		/// </summary>
		public virtual GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (GetPrescriptionStatusResult), typeof (object));
			return (GetPrescriptionStatusResult) marshallerHelper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), getSymmKey());
		}

		/// <summary>
		/// The rids-history session is always keyed by the patient id, never by a mandate holder
		/// id. It uses the same (requestor, patient) pair that getData stores after a successful
		/// history call.
		/// </summary>
		private ListRidsHistoryRequest getListRidsHistory(ListRidsHistoryParam param)
		{
			param.setSession((byte[]) sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getPatientId())));
			ListRidsHistoryRequest listRidsHistoryRequest = new ListRidsHistoryRequest();
			listRidsHistoryRequest.setSecuredListRidsHistoryRequest(createSecuredContentType(getSealedData(param)));
			listRidsHistoryRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			listRidsHistoryRequest.setIssueInstant(new DateTime());
			listRidsHistoryRequest.setId(getId());
			return listRidsHistoryRequest;
		}

		/// <summary>
		/// Opens the history response. Its session value is later stored in the session map by
		/// getData.
		/// </summary>
		private ListRidsHistoryResult unsealListRidsHistoryResponse(ListRidsHistoryResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (ListRidsHistoryResult), typeof (object));
			return (ListRidsHistoryResult) marshallerHelper.unsealWithSymmKey(response.getSecuredListRidsHistoryResponse().getSecuredContent(), getSymmKey());
		}

		/// <summary>
		/// Adds the symmetric key before sealing so that the reply can be opened with getSymmKey().
		/// </summary>
		private byte[] getSealedData(ListRidsHistoryParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe((object) param, typeof (ListRidsHistoryParam));
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "ExecutorIntegrationModule#getPrescription"
		})]
		public override GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType, bool skipInProcess)
		{
			// Validation runs before the try block, so a bad rid or an invalid pharmacy session
			// escapes directly instead of going through Exceptionutils.errorHandler.
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			// Clears the insurability data and message id held by InsurabilityHandler. The values
			// read back at the end of createGetPrescriptionForExecutorResult therefore cannot be
			// left over from an earlier call.
			InsurabilityHandler.setInsurability(null);
			InsurabilityHandler.setMessageId(null);
			// The id is taken once up front so the same value goes on the request and to
			// errorHandler on failure.
			string id = getId();
			try
			{
				byte[] securedContent = getSealedGetPrescriptionForExecutorParam(rid, (string) null, mandateHolderId, mandateHolderType, skipInProcess);
				GetPrescriptionForExecutorRequest forExecutorRequest = new GetPrescriptionForExecutorRequest();
				// The property text is parsed with Boolean.parseBoolean, so a missing property or
				// any value other than true (ignoring case) sends false.
				forExecutorRequest.setDisablePatientInsurabilityCheckParam(Boolean.parseBoolean(getPropertyHandler().getProperty("patient.insurability.disable")));
				forExecutorRequest.setSecuredGetPrescriptionForExecutorRequest(createSecuredContentType(securedContent));
				forExecutorRequest.setIssueInstant(new DateTime());
				forExecutorRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
				forExecutorRequest.setId(id);
				GetPrescriptionForExecutorResponse forExecutorResponse;
				try
				{
					forExecutorResponse = RecipeExecutorServiceV4Impl.getInstance().getPrescriptionForExecutor(forExecutorRequest);
				}
				catch (WebServiceException ex)
				{
					// This IntegrationModuleException is thrown inside the outer try, so the outer
					// catch hands it to errorHandler with the request id.
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
				byte[] securedGetPrescriptionForExecutorResponse = forExecutorResponse.getSecuredGetPrescriptionForExecutorResponse().getSecuredContent();
				GetPrescriptionForExecutorResult forExecutorResult = createGetPrescriptionForExecutorResult(securedGetPrescriptionForExecutorResponse);
				// createGetPrescriptionForExecutorResult has already checked this status, so a
				// failed status stops the method before the cache put.
				checkStatus((be.recipe.services.core.ResponseType) forExecutorResult);
				// Only a result that passed checkStatus is cached. getAndMarkAsDelivered will then
				// reuse it without another service call.
				AbstractExecutorIntegrationModule.getPrescriptionCache().put(rid, forExecutorResult);
				return forExecutorResult;
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, id);
			}
			// Reached only when errorHandler returns instead of throwing, so callers must handle a
			// null result.
			return null;
		}

		/// <summary>
		/// Turns the sealed response bytes into a usable result in three steps. First it unseals
		/// the outer envelope with the symmetric key. Then it gets the prescription key through
		/// getKeyFromKgss, using the envelope's encryption key id and the requestor's first amf
		/// ETK. Finally it decrypts the prescription with unsealWithSymKey. The still-sealed
		/// prescription and the encoded secret key are kept on the result as well.
		/// </summary>
		protected internal virtual GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (GetPrescriptionForExecutorResultSealed), typeof (object));
			string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
			string informationRequestorType = StandaloneRequestorProvider.getRequestorTypeInformation();
			GetPrescriptionForExecutorResultSealed forExecutorResultSealed = (GetPrescriptionForExecutorResultSealed) marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
			GetPrescriptionForExecutorResult forExecutorResult = new GetPrescriptionForExecutorResult(forExecutorResultSealed);
			// The status must be copied from the sealed envelope before checkStatus. Without this
			// step the check would see the new result's unset status.
			forExecutorResult.setStatus(forExecutorResultSealed.getStatus());
			// Checking here stops a failed response before any key lookup or decryption is
			// attempted.
			checkStatus((be.recipe.services.core.ResponseType) forExecutorResult);
			forExecutorResult.setSealedContent(forExecutorResultSealed.getPrescription());
			// get(0) assumes the requestor has at least one amf ETK. An empty list throws an index
			// exception.
			KeyResult keyResult = getKeyFromKgss(forExecutorResultSealed.getEncryptionKeyId(), ((EncryptionToken) getEtkHelper().getEtks(KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded());
			byte[] prescription = unsealWithSymKey(forExecutorResultSealed, keyResult, requestorIdInformation, informationRequestorType);
			forExecutorResult.setPrescription(prescription);
			// The decryption key is returned in encoded form alongside the plain prescription.
			forExecutorResult.setEncryptionKey(((java.security.Key) keyResult.getSecretKey()).getEncoded());
			// Copies whatever InsurabilityHandler holds now. getPrescription cleared it before the
			// request.
			forExecutorResult.setInsurabilityResponse(InsurabilityHandler.getInsurability());
			forExecutorResult.setMessageId(InsurabilityHandler.getMessageId());
			return forExecutorResult;
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#markAsArchived"
		})]
		public override void markAsArchived(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			// The request is created before the try block so that the catch can read its id. If
			// sealing fails before setId runs, that id is whatever the new request holds.
			MarkAsArchivedRequest markAsArchivedRequest = new MarkAsArchivedRequest();
			try
			{
				byte[] markAsArchivedParam = getSealedMarkAsArchivedParam(rid, mandateHolderId, mandateHolderType);
				markAsArchivedRequest.setSecuredMarkAsArchivedRequest(createSecuredContentType(markAsArchivedParam));
				markAsArchivedRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
				markAsArchivedRequest.setIssueInstant(new DateTime());
				markAsArchivedRequest.setId(getId());
				try
				{
					MarkAsArchivedResponse archivedResponse = RecipeExecutorServiceV4Impl.getInstance().markAsArchived(markAsArchivedRequest);
					MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (MarkAsArchivedResult), typeof (object));
					byte[] securedContent = archivedResponse.getSecuredMarkAsArchivedResponse().getSecuredContent();
					MarkAsArchivedResult markAsArchivedResult = (MarkAsArchivedResult) marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
					// Only the status is checked here; the archive result is not stored or cached.
					checkStatus((be.recipe.services.core.ResponseType) markAsArchivedResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, markAsArchivedRequest.getId());
			}
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#markAsDelivered"
		})]
		public override void markAsDelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			MarkAsDeliveredRequest markAsDeliveredRequest = new MarkAsDeliveredRequest();
			try
			{
				byte[] markAsDeliveredParam = getSealedMarkAsDeliveredParam(rid, mandateHolderId, mandateHolderType);
				markAsDeliveredRequest.setSecuredMarkAsDeliveredRequest(createSecuredContentType(markAsDeliveredParam));
				markAsDeliveredRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
				markAsDeliveredRequest.setIssueInstant(new DateTime());
				markAsDeliveredRequest.setId(getId());
				try
				{
					MarkAsDeliveredResponse asDeliveredResponse = RecipeExecutorServiceV4Impl.getInstance().markAsDelivered(markAsDeliveredRequest);
					MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (MarkAsDeliveredResult), typeof (object));
					byte[] securedContent = asDeliveredResponse.getSecuredMarkAsDeliveredResponse().getSecuredContent();
					MarkAsDeliveredResult markAsDeliveredResult = (MarkAsDeliveredResult) marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
					checkStatus((be.recipe.services.core.ResponseType) markAsDeliveredResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, markAsDeliveredRequest.getId());
			}
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#markAsUnDelivered"
		})]
		public override void markAsUndelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			MarkAsUnDeliveredRequest undeliveredRequest = new MarkAsUnDeliveredRequest();
			// Program id and id are set before the try block and again inside it. The id read in
			// the catch is the later one when sealing succeeded.
			undeliveredRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			undeliveredRequest.setId(getId());
			try
			{
				byte[] sealedUnDeliveredParam = getSealedMarkAsUnDeliveredParam(rid, mandateHolderId, mandateHolderType);
				undeliveredRequest.setSecuredMarkAsUnDeliveredRequest(createSecuredContentType(sealedUnDeliveredParam));
				undeliveredRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
				undeliveredRequest.setIssueInstant(new DateTime());
				undeliveredRequest.setId(getId());
				try
				{
					MarkAsUnDeliveredResponse unDeliveredResponse = RecipeExecutorServiceV4Impl.getInstance().markAsUnDelivered(undeliveredRequest);
					MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (MarkAsUndeliveredResult), typeof (object));
					byte[] securedContent = unDeliveredResponse.getSecuredMarkAsUnDeliveredResponse().getSecuredContent();
					MarkAsUndeliveredResult markAsUndeliveredResult = (MarkAsUndeliveredResult) marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
					checkStatus((be.recipe.services.core.ResponseType) markAsUndeliveredResult);
					// Removal happens only after checkStatus succeeds, so a failed undelivery
					// keeps the cached prescription.
					if (AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid))
						AbstractExecutorIntegrationModule.getPrescriptionCache().remove(rid);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, undeliveredRequest.getId());
			}
		}

		/// <summary>
		/// Sends a sealed revoke for the rid with the given reason text, then checks the unsealed
		/// status. This full form carries no profiling attribute, unlike its short overload.
		/// </summary>
		public override void revokePrescription(string rid, string reason, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			RevokePrescriptionRequest prescriptionRequest = new RevokePrescriptionRequest();
			try
			{
				byte[] revokePrescriptionParam = getSealedRevokePrescriptionParam(rid, reason, mandateHolderId, mandateHolderType);
				prescriptionRequest.setSecuredRevokePrescriptionRequest(createSecuredContentType(revokePrescriptionParam));
				prescriptionRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
				prescriptionRequest.setIssueInstant(new DateTime());
				prescriptionRequest.setId(getId());
				try
				{
					RevokePrescriptionResponse prescriptionResponse = RecipeExecutorServiceV4Impl.getInstance().revokePrescriptionForExecutor(prescriptionRequest);
					MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (RevokePrescriptionResult), typeof (object));
					byte[] securedContent = prescriptionResponse.getSecuredRevokePrescriptionResponse().getSecuredContent();
					RevokePrescriptionResult prescriptionResult = (RevokePrescriptionResult) marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
					checkStatus((be.recipe.services.core.ResponseType) prescriptionResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, prescriptionRequest.getId());
			}
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#listNotifications"
		})]
		public override List listNotifications(bool readFlag, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ListNotificationsRequest notificationsRequest = new ListNotificationsRequest();
			try
			{
				byte[] notificationsParam = getSealedListNotificationsParam(readFlag, mandateHolderId, mandateHolderType);
				notificationsRequest.setSecuredListNotificationsRequest(createSecuredContentType(notificationsParam));
				notificationsRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
				notificationsRequest.setIssueInstant(new DateTime());
				notificationsRequest.setId(getId());
				ListNotificationsResponse notificationsResponse;
				try
				{
					// The response variable is declared outside the inner try because it is read
					// again after the try, at the createListNotificationItems call.
					notificationsResponse = RecipeExecutorServiceV4Impl.getInstance().listNotifications(notificationsRequest);
					MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (ListNotificationsResult), typeof (object));
					byte[] securedContent = notificationsResponse.getSecuredListNotificationsResponse().getSecuredContent();
					ListNotificationsResult notificationsResult = (ListNotificationsResult) marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
					checkStatus((be.recipe.services.core.ResponseType) notificationsResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
				// The same secured bytes checked above are read again and handed over still
				// sealed. createListNotificationItems does its own unsealing.
				byte[] notificationsContent = notificationsResponse.getSecuredListNotificationsResponse().getSecuredContent();
				return createListNotificationItems(notificationsContent);
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, notificationsRequest.getId());
			}
			// Returned only if errorHandler returns after a failure.
			return null;
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#createFeedback"
		})]
		public override void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			CreateFeedbackRequest createFeedbackRequest = new CreateFeedbackRequest();
			try
			{
				// Called inside the try, so invalid feedback goes to errorHandler with the id
				// still on the request object.
				getKmehrHelper().assertValidFeedback(feedbackText);
				ArrayList arrayList = new ArrayList();
				try
				{
					arrayList.addAll((Collection) getEtkHelper().getEtks(KgssIdentifierType.ame, prescriberId));
				}
				catch (java.lang.Exception firstException)
				{
					try
					{
						arrayList.addAll((Collection) getEtkHelper().getEtks(KgssIdentifierType.amf, prescriberId));
					}
					catch (java.lang.Exception secondException)
					{
						try
						{
							arrayList.addAll((Collection) getEtkHelper().getEtks(KgssIdentifierType.amg, prescriberId));
						}
						catch (java.lang.Exception thirdException)
						{
							// All three lookups failed. The second exception goes to errorHandler,
							// with the first and third messages joined as the context text. If
							// errorHandler returns, the list stays empty and the loop sends
							// nothing.
							Exceptionutils.errorHandler(secondException, new StringBuilder().append(firstException.getMessage()).append(thirdException.getMessage()).toString());
						}
					}
				}
				// One request per token. For two ETKs the service is called twice, and a failure
				// on the first stops the loop before the second is sent.
				for (int index = 0; index < arrayList.size(); ++index)
				{
					EncryptionToken etk = (EncryptionToken) arrayList.get(index);
					// Each ETK gives a different sealed parameter, presumably encrypting the
					// feedback for that token's holder.
					byte[] securedContent = getSealedCreateFeedbackParam(feedbackText, etk, rid, prescriberId, mandateHolderId, mandateHolderType);
					createFeedbackRequest.setSecuredCreateFeedbackRequest(createSecuredContentType(securedContent));
					createFeedbackRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
					createFeedbackRequest.setIssueInstant(new DateTime());
					createFeedbackRequest.setId(getId());
					try
					{
						CreateFeedbackResponse createFeedbackResponse = RecipeExecutorServiceV4Impl.getInstance().createFeedback(createFeedbackRequest);
						CreateFeedbackResult feedbackResult = unsealCreateFeedbackResponse(createFeedbackResponse);
						// A failed status throws here and ends the loop through the outer catch.
						checkStatus((be.recipe.services.core.ResponseType) feedbackResult);
					}
					catch (WebServiceException ex)
					{
						throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
					}
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, createFeedbackRequest.getId());
			}
		}

		/// <summary>
		/// Opens the feedback response with the symmetric key. createFeedback calls it once for
		/// each ETK.
		/// </summary>
		private CreateFeedbackResult unsealCreateFeedbackResponse(CreateFeedbackResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (CreateFeedbackResult), typeof (object));
			CreateFeedbackResult feedbackResult = (CreateFeedbackResult) marshallerHelper.unsealWithSymmKey(response.getSecuredCreateFeedbackResponse().getSecuredContent(), getSymmKey());
			return feedbackResult;
		}

		/// <summary>
		/// When the caller gives no start date, the value from readLastDateToDisk is used. getData
		/// later writes a timestamp to disk after a successful call, so the next call can continue
		/// from it.
		/// </summary>
		protected internal virtual ListReservationsRequest getListReservations(ListReservationsParam param)
		{
			// The key is also set again inside getSealedData; the result is the same key either
			// way.
			param.setSymmKey(getSymmKey().getEncoded());
			param.setStartDate(param.getStartDate() != null ? param.getStartDate() : readLastDateToDisk());
			ListReservationsRequest reservationsRequest = new ListReservationsRequest();
			reservationsRequest.setSecuredListReservationsRequest(createSecuredContentType(getSealedData(param)));
			reservationsRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			reservationsRequest.setIssueInstant(new DateTime());
			reservationsRequest.setId(getId());
			return reservationsRequest;
		}

		/// <summary>
		/// Unseals the reservations response; getData checks its status before anything is written
		/// to disk.
		/// </summary>
		private ListReservationsResult unsealListReservationsResponse(ListReservationsResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (ListReservationsResult), typeof (object));
			ListReservationsResult reservationsResult = (ListReservationsResult) marshallerHelper.unsealWithSymmKey(response.getSecuredListReservationsResponse().getSecuredContent(), getSymmKey());
			return reservationsResult;
		}

		/// <summary>
		/// Seals the reservations parameter after adding the symmetric key.
		/// </summary>
		private byte[] getSealedData(ListReservationsParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe((object) param, typeof (ListReservationsParam));
		}

		/// <summary>
		/// Sets the symmetric key here because this getSealedData overload, unlike the others, does
		/// not set it itself. The order of these steps matters.
		/// </summary>
		private ListRidsInProcessRequest getListRidsInProcess(ListRidsInProcessParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			ListRidsInProcessRequest ridsInProcessRequest = new ListRidsInProcessRequest();
			ridsInProcessRequest.setSecuredListRidsInProcessRequest(createSecuredContentType(getSealedData(param)));
			ridsInProcessRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			ridsInProcessRequest.setIssueInstant(new DateTime());
			ridsInProcessRequest.setId(getId());
			return ridsInProcessRequest;
		}

		/// <summary>
		/// Unseals the in-process rids response with the key that getListRidsInProcess placed in
		/// the parameter.
		/// </summary>
		private ListRidsInProcessResult unsealListRidsInProcessResponse(ListRidsInProcessResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (ListRidsInProcessResult), typeof (object));
			ListRidsInProcessResult ridsInProcessResult = (ListRidsInProcessResult) marshallerHelper.unsealWithSymmKey(response.getSecuredListRidsInProcessResponse().getSecuredContent(), getSymmKey());
			return ridsInProcessResult;
		}

		/// <summary>
		/// Seals as given. Callers must already have put the symmetric key on param.
		/// </summary>
		private byte[] getSealedData(ListRidsInProcessParam param)
		{
			return sealForRecipe((object) param, typeof (ListRidsInProcessParam));
		}

		/// <summary>
		/// Builds the put-in-process request. It is public, so callers can build the request
		/// without sending it.
		/// </summary>
		public virtual PutRidsInProcessRequest getPutAllRidInProcess(PutRidsInProcessParam putRidsInProcessParam)
		{
			putRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
			PutRidsInProcessRequest processRequest = new PutRidsInProcessRequest();
			processRequest.setSecuredPutRidsInProcessRequest(createSecuredContentType(getSealedData(putRidsInProcessParam)));
			processRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			processRequest.setId(getId());
			processRequest.setIssueInstant(new DateTime());
			return processRequest;
		}

		/// <summary>
		/// Unseals the put-in-process response for putData.
		/// </summary>
		private PutRidsInProcessResult unsealPutRidsInProcessResponse(PutRidsInProcessResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (PutRidsInProcessResult), typeof (object));
			PutRidsInProcessResult ridsInProcessResult = (PutRidsInProcessResult) marshallerHelper.unsealWithSymmKey(response.getSecuredPutRidsInProcessResponse().getSecuredContent(), getSymmKey());
			return ridsInProcessResult;
		}

		/// <summary>
		/// Adds the symmetric key and seals. getPutAllRidInProcess has set the same key already, so
		/// the repeat is harmless.
		/// </summary>
		private byte[] getSealedData(PutRidsInProcessParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe((object) param, typeof (PutRidsInProcessParam));
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#getAndMarkAsDelivered"
		})]
		public override GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			try
			{
				GetPrescriptionForExecutorResult forExecutorResult;
				// A hit skips the service fetch entirely. Entries are added by getPrescription and
				// removed by markAsUndelivered.
				if (AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid))
					forExecutorResult = (GetPrescriptionForExecutorResult) AbstractExecutorIntegrationModule.getPrescriptionCache().get(rid);
				else
					forExecutorResult = getPrescription(rid, mandateHolderId, mandateHolderType);
				// Delivery is marked after the prescription is obtained. A failed fetch that
				// throws therefore leaves the rid unmarked.
				markAsDelivered(rid, mandateHolderId, mandateHolderType);
				return forExecutorResult;
			}
			catch (java.lang.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "ExecutorIntegrationModuleV4#getPrescription"
		})]
		public override GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
		{
			// Delegates with skipInProcess false.
			return getPrescription(rid, mandateHolderId, mandateHolderType, false);
		}

		/// <summary>
		/// Builds the relations request. The session is looked up by the mandate holder id alone,
		/// matching the key that the relations getData stores.
		/// </summary>
		private ListRelationsRequest getListPatientRelation(ListRelationsParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			param.setSession((byte[]) sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getMandateHolderId())));
			ListRelationsRequest listRelationsRequest = new ListRelationsRequest();
			listRelationsRequest.setSecuredListRelationsRequest(createSecuredContentType(getSealedData(param)));
			listRelationsRequest.setIssueInstant(new DateTime());
			listRelationsRequest.setProgramId(AbstractRecipeClient.programId(((object) this).getClass().getSimpleName()));
			listRelationsRequest.setId(getId());
			return listRelationsRequest;
		}

		/// <summary>
		/// Unseals the relations response; its session is then kept in the session map.
		/// </summary>
		private ListRelationsResult unsealListRelationsResponse(ListRelationsResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (ListRelationsResult), typeof (object));
			ListRelationsResult relationsResult = (ListRelationsResult) marshallerHelper.unsealWithSymmKey(response.getSecuredListRelationsResponse().getSecuredContent(), getSymmKey());
			return relationsResult;
		}

		/// <summary>
		/// Adds the symmetric key and seals the relations parameter.
		/// </summary>
		private byte[] getSealedData(ListRelationsParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe((object) param, typeof (ListRelationsParam));
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#getData(ListReservationsParam)"
		})]
		public override ListReservationsResult getData(ListReservationsParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			// Captured before the request is built and passed to writeReservationsOnDisk
			// afterwards. The stored time is therefore the start of this call, not its end.
			Calendar calendar = Calendar.getInstance();
			try
			{
				ListReservationsRequest reservationsRequest = getListReservations(param);
				ListReservationsResponse reservationsResponse = RecipeExecutorServiceV4Impl.getInstance().listReservations(reservationsRequest);
				ListReservationsResult reservationsResult = unsealListReservationsResponse(reservationsResponse);
				checkStatus((be.recipe.services.core.ResponseType) reservationsResult);
				writeReservationsOnDisk(param, reservationsResult, calendar);
				return reservationsResult;
			}
			catch (WebServiceException ex)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#getData(ListOpenPrescriptionsParam)"
		})]
		public override ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ValidationUtils.validatePatientId(param.getPatientId());
			// The second argument is true here; what it changes in the validation is not visible
			// in this file.
			ValidationUtils.validateMandateHolderId(param.getMandateHolderId(), true);
			ListOpenPrescriptionsRequest openPrescriptionsRequest = getOpenPrescriptionList(param);
			try
			{
				try
				{
					ListOpenPrescriptionsResponse openPrescriptionsResponse = RecipeExecutorServiceV4Impl.getInstance().listOpenPrescriptions(openPrescriptionsRequest);
					ListOpenPrescriptionsResult prescriptionsResult = unsealGetDataResponse(openPrescriptionsResponse);
					checkStatus((be.recipe.services.core.ResponseType) prescriptionsResult);
					// The store key uses the mandate holder id when it is not null, otherwise the
					// patient id. Example: requestor R1, patient P1, no mandate holder gives (R1,
					// P1), the same pair getOpenPrescriptionList reads.
					sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getMandateHolderId() == null ? param.getPatientId() : param.getMandateHolderId()), prescriptionsResult.getSession());
					return prescriptionsResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, openPrescriptionsRequest.getId());
			}
			return null;
		}

		/// <summary>
		/// Instance state lives in the base class; this class's only own field is the static
		/// session map.
		/// </summary>
		public ExV4Impl()
		{
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#getData(GetPrescriptionStatusParam)"
		})]
		public override GetPrescriptionStatusResult getData(GetPrescriptionStatusParam param)
		{
			RidValidator.validateRid(param.getRid());
			ApplicationConfig.getInstance().assertValidPharmacySession();
			GetPrescriptionStatusRequest prescriptionStatusRequest = getPrescriptionStatus(param);
			try
			{
				try
				{
					GetPrescriptionStatusResponse prescriptionStatusResponse = RecipeExecutorServiceV4Impl.getInstance().getPrescriptionStatus(prescriptionStatusRequest);
					GetPrescriptionStatusResult statusResult = unsealGetPrescriptionStatusResponse(prescriptionStatusResponse);
					checkStatus((be.recipe.services.core.ResponseType) statusResult);
					return statusResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, prescriptionStatusRequest.getId());
			}
			return null;
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#getData(ListRidsHistoryParam)"
		})]
		public override ListRidsHistoryResult getData(ListRidsHistoryParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ValidationUtils.validatePatientId(param.getPatientId());
			ListRidsHistoryRequest ridsHistoryRequest = getListRidsHistory(param);
			try
			{
				try
				{
					ListRidsHistoryResponse ridsHistoryResponse = RecipeExecutorServiceV4Impl.getInstance().listRidsHistory(ridsHistoryRequest);
					ListRidsHistoryResult ridsHistoryResult = unsealListRidsHistoryResponse(ridsHistoryResponse);
					checkStatus((be.recipe.services.core.ResponseType) ridsHistoryResult);
					// Stored under (requestor, patient id), the same key getListRidsHistory reads
					// on the next call.
					sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getPatientId()), ridsHistoryResult.getSession());
					return ridsHistoryResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, ridsHistoryRequest.getId());
			}
			return null;
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "ExecutorIntegrationModuleV4#getPrescription"
		})]
		public override GetPrescriptionForExecutorResult getPrescription(string rid)
		{
			return getPrescription(rid, (string) null, (be.recipe.services.core.MandateHolderType) null, false);
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "ExecutorIntegrationModuleV4#getPrescription"
		})]
		public override GetPrescriptionForExecutorResult getPrescription(string rid, bool skipInProcess)
		{
			return getPrescription(rid, (string) null, (be.recipe.services.core.MandateHolderType) null, skipInProcess);
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#markAsArchived"
		})]
		public override void markAsArchived(string rid)
		{
			markAsArchived(rid, (string) null, (be.recipe.services.core.MandateHolderType) null);
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#markAsDelivered"
		})]
		public override void markAsDelivered(string rid)
		{
			markAsDelivered(rid, (string) null, (be.recipe.services.core.MandateHolderType) null);
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#markAsUnDelivered"
		})]
		public override void markAsUndelivered(string rid)
		{
			markAsUndelivered(rid, (string) null, (be.recipe.services.core.MandateHolderType) null);
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#revokePrescription"
		})]
		public override void revokePrescription(string rid, string reason)
		{
			revokePrescription(rid, reason, (string) null, (be.recipe.services.core.MandateHolderType) null);
		}

		/// <summary>
		/// Lists notifications with no mandate holder.
		/// </summary>
		public override List listNotifications(bool readFlag)
		{
			return listNotifications(readFlag, (string) null, (be.recipe.services.core.MandateHolderType) null);
		}

		/// <summary>
		/// Sends feedback with no mandate holder.
		/// </summary>
		public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
		{
			createFeedback(prescriberId, rid, feedbackText, (string) null, (be.recipe.services.core.MandateHolderType) null);
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#getData(ListRidsInProcessParam)"
		})]
		public override ListRidsInProcessResult getData(ListRidsInProcessParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			try
			{
				ListRidsInProcessRequest ridsInProcessRequest = getListRidsInProcess(param);
				try
				{
					ListRidsInProcessResponse ridsInProcessResponse = RecipeExecutorServiceV4Impl.getInstance().listRidsInProcess(ridsInProcessRequest);
					ListRidsInProcessResult ridsInProcessResult = unsealListRidsInProcessResponse(ridsInProcessResponse);
					checkStatus((be.recipe.services.core.ResponseType) ridsInProcessResult);
					return ridsInProcessResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#putData(PutAllRidInProcessParam)"
		})]
		public override PutRidsInProcessResult putData(PutRidsInProcessParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			PutRidsInProcessRequest processRequest = getPutAllRidInProcess(param);
			try
			{
				try
				{
					PutRidsInProcessResponse processResponse = RecipeExecutorServiceV4Impl.getInstance().putRidsInProcess(processRequest);
					PutRidsInProcessResult processResult = unsealPutRidsInProcessResponse(processResponse);
					checkStatus((be.recipe.services.core.ResponseType) processResult);
					return processResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex, processRequest.getId());
			}
			return null;
		}

		/// <summary>
		/// Gets and marks as delivered with no mandate holder.
		/// </summary>
		public override GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
		{
			return getAndMarkAsDelivered(rid, (string) null, (be.recipe.services.core.MandateHolderType) null);
		}

		/// <summary>
		/// Wraps each rid in a GetAndMarkAsDeliveredThread bound to this module, calls run on each
		/// in list order, then collects each thread's result in the same order. For rids [A, B] the
		/// result list is [result of A, result of B].
		/// </summary>
		public override List getAndMarkAsDelivered(List rids)
		{
			List threads = (List) StreamSupport.stream((Collection) rids).map(new ExV4Impl.RidToThreadFunction(this)).collect(Collectors.toList());
			Iterator iterator = threads.iterator();
			while (iterator.hasNext())
			{
				GetAndMarkAsDeliveredThread deliveredThread = (GetAndMarkAsDeliveredThread) iterator.next();
				// run is invoked directly, so each item finishes before the next starts.
				deliveredThread.run();
			}
			// The result list has one entry per rid. What getResult holds after a failure is
			// decided by GetAndMarkAsDeliveredThread.
			return (List) StreamSupport.stream((Collection) threads).map(new ExV4Impl.ThreadResultFunction(this)).collect(Collectors.toList());
		}

		[Profiled(new object[] {
			(byte) 64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModuleV4#getData(ListRelationsParam)"
		})]
		[System.Obsolete]
		public override ListRelationsResult getData(ListRelationsParam patientRelationParam)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ValidationUtils.validatePatientId(patientRelationParam.getMandateHolderId());
			try
			{
				ListRelationsRequest relationsRequest = getListPatientRelation(patientRelationParam);
				try
				{
					ListRelationsResponse relationsResponse = RecipeExecutorServiceV4Impl.getInstance().listRelations(relationsRequest);
					ListRelationsResult relationsResult = unsealListRelationsResponse(relationsResponse);
					checkStatus((be.recipe.services.core.ResponseType) relationsResult);
					// Keyed only by the mandate holder id, matching the read in
					// getListPatientRelation.
					sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), patientRelationParam.getMandateHolderId()), relationsResult.getSession());
					return relationsResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exceptions ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Empties the static map for every instance and requestor. The next list calls then send a
		/// null session.
		/// </summary>
		public override void clearSession()
		{
			sessionMap.clear();
		}

		/// <summary>
		/// Fetches reservations through getData and hands the result to the decrypt helper. If
		/// getData returns null, that null is passed on.
		/// </summary>
		public override ListReservationsResult listReservationsDecrypted(ListReservationsParam request)
		{
			return decryptListReservationsResult(getData(request));
		}

		/// <summary>
		/// Same fetch as listReservationsDecrypted, passed to the variant that also collects
		/// exceptions.
		/// </summary>
		public override ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(ListReservationsParam request)
		{
			return decryptListReservationsResultWithExceptions(getData(request));
		}

		/// <summary>
		/// Fetches open prescriptions, which also updates the stored session, and decrypts the
		/// result.
		/// </summary>
		public override ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(ListOpenPrescriptionsParam request)
		{
			return decryptListOpenPrescriptionsResult(getData(request));
		}

		/// <summary>
		/// Same fetch as listOpenPrescriptionsDecrypted, passed to the exception-collecting decrypt
		/// helper.
		/// </summary>
		public override ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(ListOpenPrescriptionsParam request)
		{
			return decryptListOpenPrescriptionsResultWithExceptions(getData(request));
		}

		/// <summary>
		/// Stream mapping function that turns a rid into a GetAndMarkAsDeliveredThread for the
		/// given module.
		/// </summary>
		internal class RidToThreadFunction : Function
		{
			internal ExV4Impl module;

			/// <summary>
			/// Untyped entry point used by the stream. It casts to string and calls the typed
			/// overload, so a non-string element throws a cast exception.
			/// </summary>
			public virtual object apply(object rid)
			{
				return (object) this.apply((string) rid);
			}

			public virtual GetAndMarkAsDeliveredThread apply(string rid)
			{
				return new GetAndMarkAsDeliveredThread(rid, this.module);
			}

			/// <summary>
			/// Holds the module that every created thread works against.
			/// </summary>
			internal RidToThreadFunction(ExV4Impl module)
			{
				this.module = module;
			}
		}

		/// <summary>
		/// Stream mapping function that reads each finished thread's result.
		/// </summary>
		internal class ThreadResultFunction : Function
		{
			internal ExV4Impl module;

			/// <summary>
			/// Untyped entry point used by the stream. It casts and delegates to the typed
			/// overload.
			/// </summary>
			public virtual object apply(object thread)
			{
				return (object) this.apply((GetAndMarkAsDeliveredThread) thread);
			}

			/// <summary>
			/// Returns whatever the thread stored. getAndMarkAsDelivered calls this only after run
			/// has completed for every thread.
			/// </summary>
			public virtual GetPrescriptionForExecutorResult apply(GetAndMarkAsDeliveredThread thread)
			{
				return thread.getResult();
			}

			internal ThreadResultFunction(ExV4Impl module)
			{
				this.module = module;
			}
		}
	}
}
