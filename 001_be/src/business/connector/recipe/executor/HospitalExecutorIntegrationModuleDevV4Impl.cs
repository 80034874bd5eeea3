/*
 * Sends a pharmacy executor's prescription operations to the recipe executor web service and opens
 * the sealed replies. Each public operation follows the same path. It validates the input and the
 * pharmacy session, then builds a request holding a param sealed by sealForRecipe (with the
 * encoded symmetric key inside), a programId and a fresh random mguid. It calls
 * RecipeExecutorServiceDevV4Impl, unseals the reply with getSymmKey and passes the result to
 * checkStatus, wrapping a WebServiceException as IntegrationModuleException. Failures caught by
 * the outer try blocks go to Exceptionutils.errorHandler, usually with the mguid. Three list calls
 * keep a server session per key pair in the static sessionMap, and getPrescription caches checked
 * results by rid for getAndMarkAsDelivered.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using javax.xml.ws;
using org.apache.commons.collections.keyvalue;
using org.apache.commons.lang;
using org.perf4j.aop;
using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.handlers;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe.executor.services;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.core;
using be.recipe.services.executor;
using java.util;

namespace be.business.connector.recipe.executor
{
	/// <summary>
	/// Implements the executor module operations by overriding AbstractExecutorIntegrationModuleV4.
	/// The sealing, key, status and ETK helpers it calls (sealForRecipe, getSymmKey, checkStatus,
	/// getKeyFromKgss, getEtkHelper, programId) come from its base classes. Request builders and
	/// unseal helpers are private and are called only by the public getData, putData and mark
	/// methods of this class.
	/// </summary>
	[Implements(new string[]
	{
		"be.business.connector.recipe.executor.ExecutorIntegrationModuleDevV4"
	})]
	public class HospitalExecutorIntegrationModuleDevV4Impl : AbstractExecutorIntegrationModuleV4, ExecutorIntegrationModuleDevV4, ExecutorIntegrationModuleV4, be.recipe.api.executor.ListMandatesByMandateHolder.Command
	{
		// Static map from a MultiKey pair to the session bytes the service last returned for that
		// pair, shared by every instance. Three key shapes live side by side: (requestor id,
		// mandate holder or patient id) for open prescriptions, (executor id, patient id) for rids
		// history and (executor id, mandate holder id) for relations. Example: the first history
		// call for executor E and patient P finds nothing, so get returns null and a null session
		// is sent. After a checked reply, that reply's session is stored under (E, P) and sent on
		// the next call for the same pair.
		[Signature("Ljava/util/Map<Lorg/apache/commons/collections/keyvalue/MultiKey;[B>;")]
		private static Map sessionMap;

		// Builds the listOpenPrescriptions request. The stored session is looked up under the
		// current requestor id paired with the mandate holder id, or with the patient id when
		// StringUtils.isNotBlank finds the mandate holder id null, empty or whitespace. Example:
		// mandate holder "  " and patient P give the key (requestor, P). The session is written
		// into the caller's param object before sealing, so the caller's param still carries it
		// afterwards.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			93, 107, 117, 11, 175, 102, 109, 118,
			112
		})]
		private ListOpenPrescriptions getOpenPrescriptionList(ListOpenPrescriptionsParam listOpenPrescriptionsParam)
		{
			listOpenPrescriptionsParam.setSession((byte[])sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), StringUtils.isNotBlank(listOpenPrescriptionsParam.getMandateHolderId()) ? listOpenPrescriptionsParam.getMandateHolderId() : listOpenPrescriptionsParam.getPatientId())));
			ListOpenPrescriptions listOpenPrescriptions = new ListOpenPrescriptions();
			// Sealing comes after the session is set, so the session travels inside the sealed
			// bytes rather than beside them.
			listOpenPrescriptions.setListOpenPrescriptionsParamSealed(getSealedData(listOpenPrescriptionsParam));
			listOpenPrescriptions.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			// A new random mguid per request. getData hands it to errorHandler so that a failure
			// can be matched to this request.
			listOpenPrescriptions.setMguid(UUID.randomUUID().toString());
			return listOpenPrescriptions;
		}

		// Opens the sealed reply as a ListOpenPrescriptionsResult with getSymmKey(). This works
		// only while getSymmKey returns the key whose encoded bytes getSealedData put into the
		// request.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			123, 144
		})]
		private ListOpenPrescriptionsResult unsealGetDataResponse(ListOpenPrescriptionsResponse listOpenPrescriptionsResponse)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListOpenPrescriptionsResult>.Value, ClassLiteral<java.lang.Object>.Value);
			return (ListOpenPrescriptionsResult)marshallerHelper.unsealWithSymmKey(listOpenPrescriptionsResponse.getListOpenPrescriptionsResultSealed(), getSymmKey());
		}

		// Writes the encoded symmetric key into the param, then seals the whole param. The key
		// must be set first, or it would not be inside the sealed bytes the service uses to seal
		// its reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			111, 113
		})]
		private byte[] getSealedData(ListOpenPrescriptionsParam listOpenPrescriptionsParam)
		{
			listOpenPrescriptionsParam.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(listOpenPrescriptionsParam, ClassLiteral<ListOpenPrescriptionsParam>.Value);
		}

		// Builds the prescription status request in the same shape as the list requests, but
		// without a session lookup. getData validates the rid before this runs.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 97, 102, 109, 118, 112
		})]
		private GetPrescriptionStatus getPrescriptionStatus(GetPrescriptionStatusParam getPrescriptionStatusParam)
		{
			GetPrescriptionStatus getPrescriptionStatus = new GetPrescriptionStatus();
			getPrescriptionStatus.setGetPrescriptionStatusParamSealed(getSealedData(getPrescriptionStatusParam));
			getPrescriptionStatus.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			getPrescriptionStatus.setMguid(UUID.randomUUID().toString());
			return getPrescriptionStatus;
		}

		// Opens the status reply with getSymmKey(). The result type given to MarshallerHelper must
		// match what the service sealed, or the cast on the next line fails.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 112, 144
		})]
		private GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse getPrescriptionStatusResponse)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetPrescriptionStatusResult>.Value, ClassLiteral<java.lang.Object>.Value);
			return (GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(getPrescriptionStatusResponse.getGetPrescriptionStatusResultSealed(), getSymmKey());
		}

		// Builds the rids history request. The session key is (executor id, patient id) taken from
		// the param, not the requestor id, and getData(ListRidsHistoryParam) stores the reply's
		// session under exactly this pair.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 143, 127, 7, 102, 109, 118, 112
		})]
		private ListRidsHistory getListRidsHistory(ListRidsHistoryParam listRidsHistoryParam)
		{
			listRidsHistoryParam.setSession((byte[])sessionMap.get(new MultiKey(listRidsHistoryParam.getExecutorId(), listRidsHistoryParam.getPatientId())));
			ListRidsHistory listRidsHistory = new ListRidsHistory();
			listRidsHistory.setListRidsHistoryParamSealed(getSealedData(listRidsHistoryParam));
			listRidsHistory.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listRidsHistory.setMguid(UUID.randomUUID().toString());
			return listRidsHistory;
		}

		// Opens the history reply with getSymmKey(); the session is read from the returned object
		// afterwards.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 171, 112
		})]
		private ListRidsHistoryResult unsealListRidsHistoryResponse(ListRidsHistoryResponse listRidsHistoryResponse)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListRidsHistoryResult>.Value, ClassLiteral<java.lang.Object>.Value);
			return (ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(listRidsHistoryResponse.getListRidsHistoryResultSealed(), getSymmKey());
		}

		// Sets the encoded symmetric key on the history param before sealing, so the reply can be
		// sealed with that key.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 159, 113
		})]
		private byte[] getSealedData(ListRidsHistoryParam listRidsHistoryParam)
		{
			listRidsHistoryParam.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(listRidsHistoryParam, ClassLiteral<ListRidsHistoryParam>.Value);
		}

		// Fetches one prescription by rid and decrypts it. After the rid check and the session
		// assertion, InsurabilityHandler's insurability and message id are cleared, so
		// createGetPrescriptionForExecutorResult reads only values set during this call. A checked
		// result is cached under the rid before it is returned. Any exception in the try reaches
		// errorHandler with the mguid, and null is returned if that handler comes back normally.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 64, 99, 102, 106, 102, 134, 171,
			140, 102, 127, 1, 103, 118, 103, 130,
			189, 31, 0, 98, 191, 6, 105, 99,
			37, 135, 104, 110, 125, 98, 136
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"ExecutorIntegrationModuleV4#getPrescription"
		})]
		public override domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType, bool alreadyDelivered)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			InsurabilityHandler.setInsurability(null);
			InsurabilityHandler.setMessageId(null);
			string mguid = UUID.randomUUID().toString();
			try
			{
				byte[] sealedGetPrescriptionForExecutorParam = getSealedGetPrescriptionForExecutorParam(rid, null, mandateHolderId, mandateHolderType, alreadyDelivered);
				GetPrescriptionForExecutor getPrescriptionForExecutor = new GetPrescriptionForExecutor();
				// Boolean.parseBoolean gives true only for the text "true" in any letter case. A
				// missing property (null) or any other text gives false, so the insurability check
				// is left enabled unless the property says otherwise.
				getPrescriptionForExecutor.setDisablePatientInsurabilityCheckParam(java.lang.Boolean.valueOf(java.lang.Boolean.parseBoolean(getPropertyHandler().getProperty("patient.insurability.disable"))));
				getPrescriptionForExecutor.setGetPrescriptionForExecutorParamSealed(sealedGetPrescriptionForExecutorParam);
				getPrescriptionForExecutor.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				getPrescriptionForExecutor.setMguid(mguid);
				GetPrescriptionForExecutorResponse getPrescriptionForExecutorResponse;
				try
				{
					getPrescriptionForExecutorResponse = RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionForExecutor(getPrescriptionForExecutor);
				}
				catch (WebServiceException ex)
				{
					// This wrapper is thrown from inside the inner catch, so the outer catch below
					// receives it and sends it to errorHandler with the mguid, like any other
					// failure.
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
				GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = getPrescriptionForExecutorResponse.getGetPrescriptionForExecutorResult();
				domain.GetPrescriptionForExecutorResult result = createGetPrescriptionForExecutorResult(getPrescriptionForExecutorResult.getGetPrescriptionForExecutorResultSealed());
				checkStatus(result);
				// Only results that passed checkStatus reach the cache. getAndMarkAsDelivered
				// reuses this entry instead of calling the service again for the same rid.
				AbstractExecutorIntegrationModule.getPrescriptionCache().put(rid, result);
				return result;
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, mguid);
				return null;
			}
		}

		// Decrypts a getPrescription reply in two stages. First the outer sealed result is opened
		// with getSymmKey. Then the prescription inside is opened with a key that getKeyFromKgss
		// fetches for the result's encryption key id, using the first amg ETK of the current
		// requestor; an empty ETK list makes get(0) throw. The status is checked before the key is
		// fetched, so a failure raised by checkStatus prevents the key request.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 235, 144, 102, 102, 147, 136, 141,
			104, 141, 104, 63, 1, 135, 141, 105,
			115, 108, 108
		})]
		protected internal virtual domain.GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetPrescriptionForExecutorResultSealed>.Value, ClassLiteral<java.lang.Object>.Value);
			string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
			string requestorTypeInformation = StandaloneRequestorProvider.getRequestorTypeInformation();
			GetPrescriptionForExecutorResultSealed sealedResult = (GetPrescriptionForExecutorResultSealed)marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
			domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = new domain.GetPrescriptionForExecutorResult(sealedResult);
			getPrescriptionForExecutorResult.setStatus(sealedResult.getStatus());
			checkStatus(getPrescriptionForExecutorResult);
			// sealedContent keeps the still-encrypted prescription alongside the decrypted bytes
			// set below, so callers hold both forms.
			getPrescriptionForExecutorResult.setSealedContent(sealedResult.getPrescription());
			KeyResult keyFromKgss = getKeyFromKgss(sealedResult.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.amg, requestorIdInformation).get(0)).getEncoded());
			// unsealWithSymKey also receives the requestor id and type read at the start of the
			// method. Both are read once, so every step of this method uses the same requestor.
			byte[] prescription = unsealWithSymKey(sealedResult, keyFromKgss, requestorIdInformation, requestorTypeInformation);
			getPrescriptionForExecutorResult.setPrescription(prescription);
			// The raw encoded bytes of the fetched key are returned with the result, giving
			// callers the key that opened this prescription.
			getPrescriptionForExecutorResult.setEncryptionKey(((java.security.Key)keyFromKgss.getSecretKey()).getEncoded());
			// Both values are read from InsurabilityHandler as it stands now. getPrescription set
			// them to null before the request, so they remain null unless something set them
			// during the call.
			getPrescriptionForExecutorResult.setInsurabilityResponse(InsurabilityHandler.getInsurability());
			getPrescriptionForExecutorResult.setMessageId(InsurabilityHandler.getMessageId());
			return getPrescriptionForExecutorResult;
		}

		// Archives a prescription by sealing the rid and mandate holder data, sending it, then
		// unsealing and checking the reply. The mguid is set before the try, so errorHandler
		// always gets this request's id, even when sealing fails. The method returns nothing, so
		// callers learn of a failure only through what errorHandler does.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 47, 102, 106, 102, 208, 138, 103,
			246, 69, 108, 112, 121, 184, 28, 98,
			223, 6, 2, 98, 141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#markAsArchived"
		})]
		public override void markAsArchived(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			MarkAsArchived request = new MarkAsArchived();
			request.setMguid(UUID.randomUUID().toString());
			try
			{
				byte[] sealedMarkAsArchivedParam = getSealedMarkAsArchivedParam(rid, mandateHolderId, mandateHolderType);
				request.setMarkAsArchivedParamSealed(sealedMarkAsArchivedParam);
				request.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				MarkAsArchivedResponse markAsArchivedResponse;
				try
				{
					markAsArchivedResponse = RecipeExecutorServiceDevV4Impl.getInstance().markAsArchived(request);
					MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<MarkAsArchivedResult>.Value, ClassLiteral<java.lang.Object>.Value);
					// Only a WebServiceException is wrapped by the inner catch. Unsealing or
					// status failures skip it and go straight to the outer catch.
					MarkAsArchivedResult markAsArchivedResult = (MarkAsArchivedResult)marshallerHelper.unsealWithSymmKey(markAsArchivedResponse.getMarkAsArchivedResultSealed(), getSymmKey());
					checkStatus(markAsArchivedResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, request.getMguid());
			}
		}

		// Same seal, send, unseal and check flow as markAsArchived, using the markAsDelivered
		// call. getAndMarkAsDelivered runs this after it has obtained the prescription.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 89, 102, 106, 102, 144, 138, 103,
			118, 130, 108, 112, 121, 184, 28, 98,
			223, 6, 2, 98, 141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#markAsDelivered"
		})]
		public override void markAsDelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			MarkAsDelivered request = new MarkAsDelivered();
			request.setMguid(UUID.randomUUID().toString());
			try
			{
				byte[] sealedMarkAsDeliveredParam = getSealedMarkAsDeliveredParam(rid, mandateHolderId, mandateHolderType);
				request.setMarkAsDeliveredParamSealed(sealedMarkAsDeliveredParam);
				request.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				MarkAsDeliveredResponse markAsDeliveredResponse;
				try
				{
					markAsDeliveredResponse = RecipeExecutorServiceDevV4Impl.getInstance().markAsDelivered(request);
					MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<MarkAsDeliveredResult>.Value, ClassLiteral<java.lang.Object>.Value);
					MarkAsDeliveredResult markAsDeliveredResult = (MarkAsDeliveredResult)marshallerHelper.unsealWithSymmKey(markAsDeliveredResponse.getMarkAsDeliveredResultSealed(), getSymmKey());
					checkStatus(markAsDeliveredResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, request.getMguid());
			}
		}

		// Same flow as markAsArchived, but programId is called before the try. An exception from
		// programId therefore reaches the caller directly rather than errorHandler.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 127, 102, 106, 102, 118, 144, 106,
			135, 130, 108, 144, 121, 184, 28, 98,
			223, 6, 2, 98, 141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#markAsUnDelivered"
		})]
		public override void markAsUndelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			MarkAsUnDelivered request = new MarkAsUnDelivered();
			request.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			request.setMguid(UUID.randomUUID().toString());
			try
			{
				byte[] sealedMarkAsUnDeliveredParam = getSealedMarkAsUnDeliveredParam(rid, mandateHolderId, mandateHolderType);
				request.setMarkAsUndeliveredParamSealed(sealedMarkAsUnDeliveredParam);
				MarkAsUnDeliveredResponse markAsUnDeliveredResponse;
				try
				{
					markAsUnDeliveredResponse = RecipeExecutorServiceDevV4Impl.getInstance().markAsUnDelivered(request);
					MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<MarkAsUndeliveredResult>.Value, ClassLiteral<java.lang.Object>.Value);
					MarkAsUndeliveredResult markAsUndeliveredResult = (MarkAsUndeliveredResult)marshallerHelper.unsealWithSymmKey(markAsUnDeliveredResponse.getMarkAsUnDeliveredResultSealed(), getSymmKey());
					checkStatus(markAsUndeliveredResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, request.getMguid());
			}
		}

		// Revokes a prescription with a reason, using the same seal, send, unseal and check flow
		// as markAsArchived. The mguid is assigned only after the param has been sealed, and
		// errorHandler receives whatever value the request holds at the point of failure.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 160, 102, 106, 134, 140, 103, 118,
			144, 130, 108, 144, 121, 184, 28, 98,
			255, 6, 69, 2, 98, 141
		})]
		public override void revokePrescription(string rid, string reason, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			RevokePrescription request = new RevokePrescription();
			try
			{
				byte[] sealedRevokePrescriptionParam = getSealedRevokePrescriptionParam(rid, reason, mandateHolderId, mandateHolderType);
				request.setRevokePrescriptionParamSealed(sealedRevokePrescriptionParam);
				request.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				request.setMguid(UUID.randomUUID().toString());
				RevokePrescriptionResponse revokePrescriptionResponse;
				try
				{
					revokePrescriptionResponse = RecipeExecutorServiceDevV4Impl.getInstance().revokePrescriptionForExecutor(request);
					MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<RevokePrescriptionResult>.Value, ClassLiteral<java.lang.Object>.Value);
					RevokePrescriptionResult revokePrescriptionResult = (RevokePrescriptionResult)marshallerHelper.unsealWithSymmKey(revokePrescriptionResponse.getRevokePrescriptionResultSealed(), getSymmKey());
					checkStatus(revokePrescriptionResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, request.getMguid());
			}
		}

		// Lists notifications filtered by readFlag. The reply is unsealed and passed to
		// checkStatus first. The returned list is then built by giving the same sealed reply bytes
		// to createListNotificationItems. Null is returned when errorHandler comes back normally.
		[LineNumberTable(new byte[]
		{
			159, 0, 162, 106, 102, 176, 138, 103,
			150, 130, 108, 145, 122, 184, 31, 0,
			98, 191, 6, 104, 127, 4, 98, 141
		})]
		[Signature("(ZLjava/lang/String;Lbe/recipe/services/core/MandateHolderType;)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#listNotifications"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override List listNotifications(bool readFlag, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ListNotifications request = new ListNotifications();
			request.setMguid(UUID.randomUUID().toString());
			try
			{
				byte[] sealedListNotificationsParam = getSealedListNotificationsParam(readFlag, mandateHolderId, mandateHolderType);
				request.setListNotificationsParamSealed(sealedListNotificationsParam);
				request.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				ListNotificationsResponse listNotificationsResponse;
				try
				{
					listNotificationsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listNotifications(request);
					MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListNotificationsResult>.Value, ClassLiteral<java.lang.Object>.Value);
					ListNotificationsResult listNotificationsResult = (ListNotificationsResult)marshallerHelper.unsealWithSymmKey(listNotificationsResponse.getListNotificationsResultSealed(), getSymmKey());
					checkStatus(listNotificationsResult);
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
				byte[] listNotificationsResultSealed = listNotificationsResponse.getListNotificationsResultSealed();
				List list = createListNotificationItems(listNotificationsResultSealed);
				return list;
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, request.getMguid());
				return null;
			}
		}

		// Sends feedback without mandate holder data by delegating to the full overload with two
		// nulls.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 235, 107
		})]
		public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
		{
			createFeedback(prescriberId, rid, feedbackText, null, (be.recipe.services.core.MandateHolderType)null);
		}

		// Builds the listReservations request. A null start date is replaced by
		// readLastDateToDisk(), so a caller that leaves it unset continues from the stored date,
		// while a given date is kept as is. The symmetric key is set here because the matching
		// getSealedData overload does not set it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 70, 113, 124, 102, 109, 118, 144
		})]
		private ListReservations getListReservations(ListReservationsParam listReservationsParam)
		{
			listReservationsParam.setSymmKey(getSymmKey().getEncoded());
			listReservationsParam.setStartDate(listReservationsParam.getStartDate() != null ? listReservationsParam.getStartDate() : readLastDateToDisk());
			ListReservations listReservations = new ListReservations();
			listReservations.setListReservationsParamSealed(getSealedData(listReservationsParam));
			listReservations.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listReservations.setMguid(UUID.randomUUID().toString());
			return listReservations;
		}

		// Opens the reservations reply with getSymmKey(). getData checks its status before writing
		// anything to disk.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 99, 112, 120
		})]
		private ListReservationsResult unsealListReservationsResponse(ListReservationsResponse listReservationsResponse)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListReservationsResult>.Value, ClassLiteral<java.lang.Object>.Value);
			ListReservationsResult listReservationsResult = (ListReservationsResult)marshallerHelper.unsealWithSymmKey(listReservationsResponse.getListReservationsResultSealed(), getSymmKey());
			return listReservationsResult;
		}

		// Seals the param as it stands. The symmetric key must already have been set by
		// getListReservations.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(714)]
		private byte[] getSealedData(ListReservationsParam listReservationsParam)
		{
			return sealForRecipe(listReservationsParam, ClassLiteral<ListReservationsParam>.Value);
		}

		// Builds the rids-in-process listing request. It sets the key first, then seals, and no
		// session is involved.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 136, 177, 102, 109, 118, 144
		})]
		private ListRidsInProcess getListRidsInProcess(ListRidsInProcessParam listRidsInProcessParam)
		{
			listRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
			ListRidsInProcess listRidsInProcess = new ListRidsInProcess();
			listRidsInProcess.setListRidsInProcessParamSealed(getSealedData(listRidsInProcessParam));
			listRidsInProcess.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listRidsInProcess.setMguid(UUID.randomUUID().toString());
			return listRidsInProcess;
		}

		// Opens the rids-in-process reply with getSymmKey(); getData(ListRidsInProcessParam)
		// checks its status.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 233, 112, 120
		})]
		private ListRidsInProcessResult unsealListRidsInProcessResponse(ListRidsInProcessResponse listRidsInProcessResponse)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListRidsInProcessResult>.Value, ClassLiteral<java.lang.Object>.Value);
			ListRidsInProcessResult listRidsInProcessResult = (ListRidsInProcessResult)marshallerHelper.unsealWithSymmKey(listRidsInProcessResponse.getListRidsInProcessResultSealed(), getSymmKey());
			return listRidsInProcessResult;
		}

		// Seals the param as it stands, relying on getListRidsInProcess having set the key.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(835)]
		private byte[] getSealedData(ListRidsInProcessParam listRidsInProcessParam)
		{
			return sealForRecipe(listRidsInProcessParam, ClassLiteral<ListRidsInProcessParam>.Value);
		}

		// Builds the request that puts rids in process. As with the listing, the key is set before
		// sealing and no session is read.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 179, 177, 102, 109, 118, 144
		})]
		private PutRidsInProcess getPutAllRidInProcess(PutRidsInProcessParam putRidsInProcessParam)
		{
			putRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
			PutRidsInProcess putRidsInProcess = new PutRidsInProcess();
			putRidsInProcess.setPutRidsInProcessParamSealed(getSealedData(putRidsInProcessParam));
			putRidsInProcess.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			putRidsInProcess.setMguid(UUID.randomUUID().toString());
			return putRidsInProcess;
		}

		// Opens the put reply with getSymmKey(); putData checks its status.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 220, 112, 120
		})]
		private PutRidsInProcessResult unsealPutRidsInProcessResponse(PutRidsInProcessResponse putRidsInProcessResponse)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<PutRidsInProcessResult>.Value, ClassLiteral<java.lang.Object>.Value);
			PutRidsInProcessResult putRidsInProcessResult = (PutRidsInProcessResult)marshallerHelper.unsealWithSymmKey(putRidsInProcessResponse.getPutRidsInProcessResultSealed(), getSymmKey());
			return putRidsInProcessResult;
		}

		// Seals the param as it stands, relying on getPutAllRidInProcess having set the key.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(824)]
		private byte[] getSealedData(PutRidsInProcessParam putRidsInProcessParam)
		{
			return sealForRecipe(putRidsInProcessParam, ClassLiteral<PutRidsInProcessParam>.Value);
		}

		// Returns the prescription for a rid and marks it delivered. A cached entry from an
		// earlier successful getPrescription is reused without contacting the service; otherwise
		// getPrescription runs with alreadyDelivered false. markAsDelivered runs afterwards in
		// both cases, and the cache entry is left in place.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 252, 109, 147, 139, 105, 124, 97,
			134
		})]
		public override domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			try
			{
				domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid) ? (domain.GetPrescriptionForExecutorResult)AbstractExecutorIntegrationModule.getPrescriptionCache().get(rid) : getPrescription(rid, mandateHolderId, mandateHolderType, false);
				markAsDelivered(rid, mandateHolderId, mandateHolderType);
				return getPrescriptionForExecutorResult;
			}
			catch (Exception ex)
			{
				// ikvm maps the .NET exception to its Java form. Anything whose mapped form is not
				// a java.lang.Exception is rethrown unchanged; the rest goes to errorHandler
				// without an mguid.
				Exception mappedException = ikvm.runtime.Util.mapException(ex);
				if (!(mappedException is java.lang.Exception))
				{
					throw;
				}
				Exceptionutils.errorHandler(mappedException);
				return null;
			}
		}

		// Builds the relations request. The session key (executor id, mandate holder id) matches
		// the pair that getData(ListRelationsParam) stores after a checked reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 46, 113, 127, 7, 102, 109, 118,
			112
		})]
		private ListRelations getListPatientRelation(ListRelationsParam listRelationsParam)
		{
			listRelationsParam.setSymmKey(getSymmKey().getEncoded());
			listRelationsParam.setSession((byte[])sessionMap.get(new MultiKey(listRelationsParam.getExecutorId(), listRelationsParam.getMandateHolderId())));
			ListRelations listRelations = new ListRelations();
			listRelations.setListRelationsParamSealed(getSealedData(listRelationsParam));
			listRelations.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listRelations.setMguid(UUID.randomUUID().toString());
			return listRelations;
		}

		// Opens the relations reply with getSymmKey(); the session is read from it afterwards.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 75, 112, 120
		})]
		private ListRelationsResult unsealListRelationsResponse(ListRelationsResponse listRelationsResponse)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListRelationsResult>.Value, ClassLiteral<java.lang.Object>.Value);
			ListRelationsResult listRelationsResult = (ListRelationsResult)marshallerHelper.unsealWithSymmKey(listRelationsResponse.getListRelationsResultSealed(), getSymmKey());
			return listRelationsResult;
		}

		// Sets the encoded symmetric key on the relations param just before sealing it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 63, 113
		})]
		private byte[] getSealedData(ListRelationsParam listRelationsParam)
		{
			listRelationsParam.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(listRelationsParam, ClassLiteral<ListRelationsParam>.Value);
		}

		// Differs from the other getData methods in two ways. Building the request happens inside
		// the try, and WebServiceException has its own catch next to the general one. An
		// IntegrationModuleException thrown from that catch is not caught by the sibling catch
		// (Exception), so a connection failure reaches the caller instead of errorHandler, which
		// here receives no mguid.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 42, 106, 134, 104, 108, 104, 103,
			137, 159, 11, 98, 119, 98, 135
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#getData(ListReservationsParam)"
		})]
		public override ListReservationsResult getData(ListReservationsParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			// Captured before the request is built and handed to writeReservationsOnDisk with the
			// checked result, so it marks when the query began, not when the reply arrived.
			Calendar requestTime = Calendar.getInstance();
			try
			{
				ListReservations listReservations = getListReservations(param);
				ListReservationsResponse listReservationsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listReservations(listReservations);
				ListReservationsResult listReservationsResult = unsealListReservationsResponse(listReservationsResponse);
				checkStatus(listReservationsResult);
				// Runs only after checkStatus, so nothing is written for a reply whose status
				// checkStatus rejects.
				writeReservationsOnDisk(param, listReservationsResult, requestTime);
				return listReservationsResult;
			}
			catch (WebServiceException ex)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		// Lists a patient's open prescriptions. The ids are validated and the request is built
		// before the try, so failures there go to the caller rather than errorHandler. After a
		// checked reply, the reply's session replaces the stored one for the next call with the
		// same pair.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			63, 106, 107, 108, 168, 102, 102, 104,
			103, 106, 63, 2, 134, 127, 12, 98,
			159, 6, 98, 141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"ExecutorIntegrationModuleV4#getData(GetOpenPrescriptionListParam)"
		})]
		public override ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ValidationUtils.validatePatientId(param.getPatientId());
			ValidationUtils.validateMandateHolderId(param.getMandateHolderId(), true);
			ListOpenPrescriptions openPrescriptionList = getOpenPrescriptionList(param);
			try
			{
				try
				{
					ListOpenPrescriptionsResponse listOpenPrescriptionsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listOpenPrescriptions(openPrescriptionList);
					ListOpenPrescriptionsResult listOpenPrescriptionsResult = unsealGetDataResponse(listOpenPrescriptionsResponse);
					checkStatus(listOpenPrescriptionsResult);
					// The key pairs the requestor id with the mandate holder id, falling back to
					// the patient id only when the mandate holder id is null.
					sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getMandateHolderId() != null ? param.getMandateHolderId() : param.getPatientId()), listOpenPrescriptionsResult.getSession());
					return listOpenPrescriptionsResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, openPrescriptionList.getMguid());
				return null;
			}
		}

		// Adds no setup of its own. The only state here is the static sessionMap shared by all
		// instances.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			54, 104
		})]
		public HospitalExecutorIntegrationModuleDevV4Impl()
		{
		}

		// Gets the status of one prescription. The rid is validated before the pharmacy session is
		// checked, and no session map entry is read or written.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 70, 107, 106, 168, 102, 102, 104,
			103, 127, 12, 98, 159, 6, 98, 141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#getData(GetPrescriptionStatusParam)"
		})]
		public override GetPrescriptionStatusResult getData(GetPrescriptionStatusParam param)
		{
			RidValidator.validateRid(param.getRid());
			ApplicationConfig.getInstance().assertValidPharmacySession();
			GetPrescriptionStatus prescriptionStatus = getPrescriptionStatus(param);
			try
			{
				try
				{
					GetPrescriptionStatusResponse getPrescriptionStatusResponse = RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionStatus(prescriptionStatus);
					GetPrescriptionStatusResult getPrescriptionStatusResult = unsealGetPrescriptionStatusResponse(getPrescriptionStatusResponse);
					checkStatus(getPrescriptionStatusResult);
					return getPrescriptionStatusResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, prescriptionStatus.getMguid());
				return null;
			}
		}

		// Lists rid history for a patient. The patient id is validated, the request is sent with
		// the session stored for (executor id, patient id), and after checkStatus the reply's
		// session is stored under that same pair. A failure leaves the stored session unchanged.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 123, 106, 107, 168, 108, 104, 103,
			127, 3, 127, 12, 98, 159, 6, 98,
			141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#getData(ListRidsHistoryParam)"
		})]
		public override ListRidsHistoryResult getData(ListRidsHistoryParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ValidationUtils.validatePatientId(param.getPatientId());
			ListRidsHistory listRidsHistory = getListRidsHistory(param);
			try
			{
				try
				{
					ListRidsHistoryResponse listRidsHistoryResponse = RecipeExecutorServiceDevV4Impl.getInstance().listRidsHistory(listRidsHistory);
					ListRidsHistoryResult listRidsHistoryResult = unsealListRidsHistoryResponse(listRidsHistoryResponse);
					checkStatus(listRidsHistoryResult);
					sessionMap.put(new MultiKey(param.getExecutorId(), param.getPatientId()), listRidsHistoryResult.getSession());
					return listRidsHistoryResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, listRidsHistory.getMguid());
				return null;
			}
		}

		// Delegates with no mandate holder and alreadyDelivered false.
		[LineNumberTable(295)]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"ExecutorIntegrationModuleV4#getPrescription"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override domain.GetPrescriptionForExecutorResult getPrescription(string rid)
		{
			return getPrescription(rid, null, (be.recipe.services.core.MandateHolderType)null, false);
		}

		// Delegates with no mandate holder, passing alreadyDelivered through.
		[LineNumberTable(303)]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"ExecutorIntegrationModuleV4#getPrescription"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override domain.GetPrescriptionForExecutorResult getPrescription(string rid, bool alreadyDelivered)
		{
			return getPrescription(rid, null, (be.recipe.services.core.MandateHolderType)null, alreadyDelivered);
		}

		// Delegates with the given mandate holder and alreadyDelivered false.
		[LineNumberTable(308)]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"ExecutorIntegrationModuleV4#getPrescription"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			return getPrescription(rid, mandateHolderId, mandateHolderType, false);
		}

		// Decrypts an open prescription entry. It fetches its key via getKeyFromKgss using the
		// first amf ETK of the current requestor, unseals the prescription, decompresses it and
		// copies the other fields unchanged into a new object. The input object is not modified.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 10, 102, 104, 63, 1, 134, 110,
			102, 108, 108, 108, 108, 108, 108, 108,
			108, 108, 108, 108, 124, 98, 140
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#decryptGetOpenPrescriptionForExecutor"
		})]
		public override GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(GetOpenPrescriptionForExecutor gopfe)
		{
			try
			{
				string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
				KeyResult keyFromKgss = getKeyFromKgss(gopfe.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded());
				byte[] unsealedPrescription = unsealPrescriptionForUnknown(keyFromKgss, gopfe.getPrescription());
				GetOpenPrescriptionForExecutor getOpenPrescriptionForExecutor = new GetOpenPrescriptionForExecutor();
				getOpenPrescriptionForExecutor.setCreationDate(gopfe.getCreationDate());
				getOpenPrescriptionForExecutor.setEncryptionKeyId(gopfe.getEncryptionKeyId());
				getOpenPrescriptionForExecutor.setFeedbackAllowed(gopfe.isFeedbackAllowed());
				getOpenPrescriptionForExecutor.setId(gopfe.getId());
				getOpenPrescriptionForExecutor.setPatientId(gopfe.getPatientId());
				getOpenPrescriptionForExecutor.setPrescriberId(gopfe.getPrescriberId());
				// Decompression runs inside the try, so an IOException from IOUtils.decompress is
				// handled below with the label key error.data.uncompression. Exceptions of other
				// types, such as those from key retrieval or unsealing, propagate to the caller.
				getOpenPrescriptionForExecutor.setPrescription(IOUtils.decompress(unsealedPrescription));
				getOpenPrescriptionForExecutor.setPrescriptionType(gopfe.getPrescriptionType());
				getOpenPrescriptionForExecutor.setRid(gopfe.getRid());
				getOpenPrescriptionForExecutor.setStatus(gopfe.getStatus());
				getOpenPrescriptionForExecutor.setExpirationDate(gopfe.getExpirationDate());
				return getOpenPrescriptionForExecutor;
			}
			catch (java.io.IOException ex)
			{
				Exceptionutils.errorHandler(ex, "error.data.uncompression");
				return null;
			}
		}

		// Archives with no mandate holder data.
		[LineNumberTable(new byte[]
		{
			161, 39, 107
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#markAsArchived"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void markAsArchived(string rid)
		{
			markAsArchived(rid, null, (be.recipe.services.core.MandateHolderType)null);
		}

		// Marks delivered with no mandate holder data.
		[LineNumberTable(new byte[]
		{
			161, 80, 107
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#markAsDelivered"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void markAsDelivered(string rid)
		{
			markAsDelivered(rid, null, (be.recipe.services.core.MandateHolderType)null);
		}

		// Marks undelivered with no mandate holder data.
		[LineNumberTable(new byte[]
		{
			161, 118, 107
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#markAsUnDelivered"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void markAsUndelivered(string rid)
		{
			markAsUndelivered(rid, null, (be.recipe.services.core.MandateHolderType)null);
		}

		// Revokes with no mandate holder data.
		[LineNumberTable(new byte[]
		{
			161, 157, 108
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#revokePrescription"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void revokePrescription(string rid, string reason)
		{
			revokePrescription(rid, reason, null, (be.recipe.services.core.MandateHolderType)null);
		}

		// Lists notifications with no mandate holder data.
		[LineNumberTable(561)]
		[Signature("(Z)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override List listNotifications(bool readFlag)
		{
			return listNotifications(readFlag, null, (be.recipe.services.core.MandateHolderType)null);
		}

		// Sends feedback text to the prescriber of a rid. assertValidFeedback checks the text
		// before any ETK lookup. The prescriber's ETKs are collected and one sealed request is
		// sent per token. Failures inside the try go to errorHandler with the mguid set before the
		// try.
		[LineNumberTable(new byte[]
		{
			161, 245, 102, 106, 102, 144, 108, 134,
			255, 13, 75, 255, 0, 54, 130, 255,
			14, 71, 255, 3, 58, 130, 191, 14,
			31, 0, 98, 255, 33, 69, 127, 8,
			111, 145, 104, 214, 141, 145, 123, 184,
			31, 4, 98, 255, 6, 48, 253, 86,
			2, 98, 173
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#createFeedback"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidPharmacySession();
			CreateFeedback request = new CreateFeedback();
			request.setMguid(UUID.randomUUID().toString());
			try
			{
				getKmehrHelper().assertValidFeedback(feedbackText);
				List etks = new ArrayList();
				// ETK types are tried in order: ame, then amf, then amg. Each later type is tried
				// only when the earlier lookup threw. If all three throw, errorHandler receives
				// the amf exception with the ame and amg messages joined; if it returns normally,
				// etks stays empty and no request is sent.
				try
				{
					etks.addAll(getEtkHelper().getEtks(KgssIdentifierType.ame, prescriberId));
				}
				catch (Exception ameException)
				{
					try
					{
						etks.addAll(getEtkHelper().getEtks(KgssIdentifierType.amf, prescriberId));
					}
					catch (Exception amfException)
					{
						try
						{
							etks.addAll(getEtkHelper().getEtks(KgssIdentifierType.amg, prescriberId));
						}
						catch (Exception amgException)
						{
							Exceptionutils.errorHandler(amfException, new java.lang.StringBuilder().append(java.lang.Throwable.instancehelper_getMessage(ameException)).append(java.lang.Throwable.instancehelper_getMessage(amgException)).toString());
						}
					}
				}
				// Each ETK gets its own sealed param and its own service call, reusing one request
				// object and mguid. Example: two ame tokens lead to two createFeedback calls. If
				// the first fails, the exception leaves the loop, so the second is never sent.
				for (int i = 0; i < etks.size(); i++)
				{
					EncryptionToken encryptionToken = (EncryptionToken)etks.get(i);
					byte[] sealedCreateFeedbackParam = getSealedCreateFeedbackParam(feedbackText, encryptionToken, rid, prescriberId, mandateHolderId, mandateHolderType);
					request.setCreateFeedbackParamSealed(sealedCreateFeedbackParam);
					request.setProgramIdentification(programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
					try
					{
						CreateFeedbackResponse createFeedbackResponse = RecipeExecutorServiceDevV4Impl.getInstance().createFeedback(request);
						MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<CreateFeedbackResult>.Value, ClassLiteral<java.lang.Object>.Value);
						CreateFeedbackResult createFeedbackResult = (CreateFeedbackResult)marshallerHelper.unsealWithSymmKey(createFeedbackResponse.getCreateFeedbackResultSealed(), getSymmKey());
						checkStatus(createFeedbackResult);
					}
					catch (WebServiceException ex)
					{
						throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
					}
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, request.getMguid());
			}
		}

		// Lists rids in process. The request is built before the try, the reply is unsealed and
		// checked, and no session is involved.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 110, 106, 168, 108, 104, 103, 127,
			12, 98, 159, 6, 98, 141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#getData(ListRidsInProcessParam)"
		})]
		public override ListRidsInProcessResult getData(ListRidsInProcessParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ListRidsInProcess listRidsInProcess = getListRidsInProcess(param);
			try
			{
				try
				{
					ListRidsInProcessResponse listRidsInProcessResponse = RecipeExecutorServiceDevV4Impl.getInstance().listRidsInProcess(listRidsInProcess);
					ListRidsInProcessResult listRidsInProcessResult = unsealListRidsInProcessResponse(listRidsInProcessResponse);
					checkStatus(listRidsInProcessResult);
					return listRidsInProcessResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, listRidsInProcess.getMguid());
				return null;
			}
		}

		// Puts rids in process with the same build, send, unseal and check flow as the
		// rids-in-process listing.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 153, 106, 168, 108, 104, 103, 127,
			12, 98, 159, 6, 98, 141
		})]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#putData(PutAllRidInProcessParam)"
		})]
		public override PutRidsInProcessResult putData(PutRidsInProcessParam param)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			PutRidsInProcess putAllRidInProcess = getPutAllRidInProcess(param);
			try
			{
				try
				{
					PutRidsInProcessResponse putRidsInProcessResponse = RecipeExecutorServiceDevV4Impl.getInstance().putRidsInProcess(putAllRidInProcess);
					PutRidsInProcessResult putRidsInProcessResult = unsealPutRidsInProcessResponse(putRidsInProcessResponse);
					checkStatus(putRidsInProcessResult);
					return putRidsInProcessResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, putAllRidInProcess.getMguid());
				return null;
			}
		}

		// Gets and marks delivered with no mandate holder data.
		[LineNumberTable(870)]
		[Profiled(new object[]
		{
			(byte)64,
			"Lorg/perf4j/aop/Profiled;",
			"logFailuresSeparately",
			true,
			"tag",
			"0.ExecutorIntegrationModuleV4#getAndMarkAsDelivered"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
		{
			return getAndMarkAsDelivered(rid, null, (be.recipe.services.core.MandateHolderType)null);
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)Ljava/util/List<Lbe/business/connector/recipe/executor/domain/GetPrescriptionForExecutorResult;>;")]
		public override List getAndMarkAsDelivered(List rids)
		{
			return null;
		}

		// Lists patient relations for a mandate holder. After checkStatus, the reply's session is
		// stored under (executor id, mandate holder id), replacing any earlier one, and
		// getListPatientRelation sends it on the next call for that pair.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 19, 106, 168, 108, 104, 103, 119,
			37, 134, 127, 12, 98, 159, 6, 98,
			141
		})]
		public override ListRelationsResult getData(ListRelationsParam patientRelationParam)
		{
			ApplicationConfig.getInstance().assertValidPharmacySession();
			ListRelations listPatientRelation = getListPatientRelation(patientRelationParam);
			try
			{
				try
				{
					ListRelationsResponse listRelationsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listRelations(listPatientRelation);
					ListRelationsResult listRelationsResult = unsealListRelationsResponse(listRelationsResponse);
					checkStatus(listRelationsResult);
					sessionMap.put(new MultiKey(patientRelationParam.getExecutorId(), patientRelationParam.getMandateHolderId()), listRelationsResult.getSession());
					return listRelationsResult;
				}
				catch (WebServiceException ex)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex, listPatientRelation.getMguid());
				return null;
			}
		}

		// Empties the whole static sessionMap, for every key shape and every instance at once. The
		// next list call for any pair then sends a null session.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 85, 108
		})]
		public override void clearSession()
		{
			sessionMap.clear();
		}

		// Passes whatever getData returns, including null after errorHandler, straight to
		// decryptListReservationsResult.
		[LineNumberTable(975)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ListReservationsResult listReservationsDecrypted(ListReservationsParam request)
		{
			return decryptListReservationsResult(getData(request));
		}

		// Passes the open prescriptions result from getData, possibly null, to
		// decryptListOpenPrescriptionsResult.
		[LineNumberTable(983)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(ListOpenPrescriptionsParam request)
		{
			return decryptListOpenPrescriptionsResult(getData(request));
		}

		// Same as listReservationsDecrypted, but the result is decrypted by the variant that
		// returns a result with exceptions.
		[LineNumberTable(989)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(ListReservationsParam request)
		{
			return decryptListReservationsResultWithExceptions(getData(request));
		}

		// Same as listOpenPrescriptionsDecrypted, but the result is decrypted by the variant that
		// returns a result with exceptions.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(994)]
		public override be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(ListOpenPrescriptionsParam request)
		{
			return decryptListOpenPrescriptionsResultWithExceptions(getData(request));
		}

		// Runs once before the type is first used, so sessionMap exists before any method reads
		// it. Entries then stay until clearSession empties the map.
		[LineNumberTable(96)]
		static HospitalExecutorIntegrationModuleDevV4Impl()
		{
			sessionMap = new HashMap();
		}
	}
}
