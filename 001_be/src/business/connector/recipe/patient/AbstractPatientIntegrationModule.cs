/*
 * Base for patient-side recipe modules: subclasses make the service calls, and this class seals
 * requests and opens replies. Outgoing parameter objects are marshalled to XML and sealed with the
 * first recipe ETK. Most requests also carry the encoded symmetric key from getSymmKey, and that
 * same key later unseals the replies. Replies are unsealed, their status is checked with
 * checkStatus, and the inner prescription is opened with a key fetched from KGSS and then
 * decompressed. List results are decrypted through the PatientDecryptionUtils built in the
 * constructor.
 */
using System;
using System.Text;

namespace be.business.connector.recipe.patient {
	public abstract class AbstractPatientIntegrationModule : be.business.connector.common.module.AbstractIntegrationModule, PatientIntegrationModuleV4 {
		/// <summary>
		/// Shared by all instances and set once in the static constructor. Both checkStatus
		/// overloads use it to log any status code that is not a success code.
		/// </summary>
		private static org.slf4j.Logger LOG;
		/// <summary>
		/// Built in the constructor from the property handler and encryption utilities. Only
		/// decryptListPatientPrescriptionsResult uses it.
		/// </summary>
		private readonly be.business.connector.recipe.patient.utils.PatientDecryptionUtils utils;

		[IKVM.Attributes.LineNumberTable(32)]
		static AbstractPatientIntegrationModule() {
			global::be.business.connector.recipe.patient.AbstractPatientIntegrationModule.LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.patient.AbstractPatientIntegrationModule>.Value);
		}

		/// <summary>
		/// Subclasses supply the actual service calls. The getData and putData overloads are told
		/// apart only by their parameter type.
		/// </summary>
		public abstract global::be.recipe.services.patient.GetVisionResult getData(global::be.recipe.services.patient.GetVisionParam getVisionParam);

		public abstract global::be.recipe.services.patient.PutVisionResult putData(global::be.recipe.services.patient.PutVisionParam putVisionParam);

		public abstract global::be.recipe.services.patient.CreateReservationResult putData(global::be.recipe.services.patient.CreateReservationParam createReservationParam);

		public abstract global::be.recipe.services.patient.GetPrescriptionStatusResult getData(global::be.recipe.services.patient.GetPrescriptionStatusParam getPrescriptionStatusParam);

		public abstract global::be.recipe.services.patient.ListOpenRidsResult getData(global::be.recipe.services.patient.ListOpenRidsParam listOpenRidsParam);

		public abstract global::be.recipe.services.patient.ListPatientPrescriptionsResult listOpenPrescriptions(global::be.recipe.services.patient.ListPatientPrescriptionsParam listPatientPrescriptionsParam);

		public abstract global::be.recipe.services.patient.GetPrescriptionForPatientResult getPrescription(string rid);

		public abstract void revokePrescription(string rid, string reason);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 66, 103, 109, 119, 113, 127, 15, 152 })]
		protected internal virtual void checkStatus(global::be.recipe.services.core.ResponseType response) {
			// A null response or a null status passes silently. Otherwise any code other than
			// DRARATRO_SUCCESS_CODE_100 or DRARATRO_SUCCESS_CODE_200 is logged and then thrown as
			// an IntegrationModuleException. That exception carries a localised message and the
			// whole response.
			if (response != null && response.getStatus() != null && !DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) && !DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode())) {
				LOG.error(new global::java.lang.StringBuilder().append("Error Status received : ").append(response.getStatus().getCode()).toString());
				// Picks the message text by the user's locale, falling back as described in
				// getLocalisedMsg.
				string text = this.getLocalisedMsg(response.getStatus());
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(text, response);
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 18, 130, 63, 1, 134, 99, 112, 105 })]
		private void unsealPrescriptionBytes(global::be.recipe.services.patient.GetPrescriptionForPatientResult response) {
			// The KGSS key is looked up with the reply's encryptionKeyId and the encoded first
			// system ETK. The prescription is unsealed with that key before it is decompressed,
			// because the sealed bytes hold the compressed form. The result replaces the
			// prescription on the same response object.
			global::be.draratro.technicalconnector.service.kgss.domain.KeyResult keyResult = this.getKeyFromKgss(response.getEncryptionKeyId(), ((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)this.getEtkHelper().getSystemETK().get(0)).getEncoded());
			byte[] array = global::be.business.connector.core.utils.IOUtils.decompress(this.unsealPrescriptionForUnknown(keyResult, response.getPrescription()));
			response.setPrescription(array);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(TT;Ljava/lang/Class<TT;>;)[B")]
		[IKVM.Attributes.LineNumberTable(new byte[] { 81, 108, 119 })]
		protected internal virtual byte[] sealForRecipe(object data, java.lang.Class type) {
			// The write side of the helper is bound to the given type, so only marshalling is done
			// here. The XML is then sealed for the first ETK that getRecipe_ETK returns.
			global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, type);
			global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken tokenForRecipe = (global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)this.getEtkHelper().getRecipe_ETK().get(0);
			return this.sealRequest(tokenForRecipe, marshallerHelper.toXMLByteArray(data));
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 101, 102, 127, 1, 123, 137, 98, 110, 153 })]
		private string getLocalisedMsg(global::be.recipe.services.core.StatusType status) {
			// The first message whose language matches the user locale, ignoring case, wins, and
			// entries with no language are skipped. For example, with locale "fr" and messages
			// [nl:"A", fr:"B"] the result is "B". With locale "de" the result falls back to the
			// first message, "A". If there are no messages, the bare status code is returned.
			string userLocale = global::be.business.connector.core.exceptions.IntegrationModuleException.getUserLocale();
			global::java.util.Iterator enumerator = status.getMessages().iterator();
			while (enumerator.hasNext()) {
				global::be.recipe.services.core.LocalisedString localisedString = (global::be.recipe.services.core.LocalisedString)enumerator.next();
				if (localisedString.getLang() != null && global::java.lang.String.instancehelper_equalsIgnoreCase(userLocale, localisedString.getLang().value())) {
					return localisedString.getValue();
				}
			}
			if (status.getMessages().size() > 0) {
				return ((global::be.recipe.services.core.LocalisedString)status.getMessages().get(0)).getValue();
			}
			return status.getCode();
		}

		/// <summary>
		/// Follows the same matching rules as the other getLocalisedMsg overload, but works on the
		/// commons core v1 status and message types.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 82, 102, 127, 1, 123, 137, 98, 110, 153 })]
		private string getLocalisedMsg(global::be.belvilio.draratro.commons.core.v1.StatusType status) {
			string userLocale = global::be.business.connector.core.exceptions.IntegrationModuleException.getUserLocale();
			global::java.util.Iterator enumerator = status.getMessages().iterator();
			while (enumerator.hasNext()) {
				global::be.belvilio.draratro.commons.core.v1.LocalisedString localisedString = (global::be.belvilio.draratro.commons.core.v1.LocalisedString)enumerator.next();
				if (localisedString.getLang() != null && global::java.lang.String.instancehelper_equalsIgnoreCase(userLocale, localisedString.getLang().value())) {
					return localisedString.getValue();
				}
			}
			if (status.getMessages().size() > 0) {
				return ((global::be.belvilio.draratro.commons.core.v1.LocalisedString)status.getMessages().get(0)).getValue();
			}
			return status.getCode();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 104, 124 })]
		public AbstractPatientIntegrationModule() {
			// getPropertyHandler and getEncryptionUtils are called from this constructor body, so
			// they must work once the base constructor has run.
			this.utils = new global::be.business.connector.recipe.patient.utils.PatientDecryptionUtils(this.getPropertyHandler(), this.getEncryptionUtils());
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 1, 144, 99, 112, 103, 103 })]
		protected internal virtual global::be.recipe.services.patient.GetPrescriptionForPatientResult unsealPrescription(byte[] result) {
			// The read side is bound to GetPrescriptionForPatientResult, so the unsealed XML comes
			// back as that type.
			global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.patient.GetPrescriptionForPatientResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
			global::be.recipe.services.patient.GetPrescriptionForPatientResult getPrescriptionForPatientResult = (global::be.recipe.services.patient.GetPrescriptionForPatientResult)marshallerHelper.unsealWithSymmKey(result, this.getSymmKey());
			// The status is checked first, so an error reply throws before any KGSS key fetch or
			// inner unsealing is tried.
			this.checkStatus(getPrescriptionForPatientResult);
			// The prescription bytes are replaced in place with the unsealed and decompressed
			// content.
			this.unsealPrescriptionBytes(getPrescriptionForPatientResult);
			return getPrescriptionForPatientResult;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 35, 176, 134, 134, 99, 112, 130, 102, 107, 102, 106, 229, 59, 231, 70, 102, 135, 103, 105 })]
		protected internal virtual global::be.recipe.services.patient.GetPrescriptionForPatientResult createGetPrescriptionForPatientResult(byte[] sealedExecutorResponse) {
			// The outer layer is opened with the session symmetric key and read as
			// GetPrescriptionForPatientResultSealed. The inner key comes from KGSS using the first
			// amf ETK for the standalone requestor id. The requestor id and type are also passed
			// to unsealWithSymKey. No status check is done on this path. The returned object is
			// new and has only its prescription set.
			global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.patient.GetPrescriptionForPatientResultSealed>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
			string requestorIdInformation = global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
			string requestorTypeInformation = global::be.business.connector.common.StandaloneRequestorProvider.getRequestorTypeInformation();
			global::be.recipe.services.patient.GetPrescriptionForPatientResultSealed getPrescriptionForPatientResultSealed = (global::be.recipe.services.patient.GetPrescriptionForPatientResultSealed)marshallerHelper.unsealWithSymmKey(sealedExecutorResponse, this.getSymmKey());
			global::be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = this.getKeyFromKgss(getPrescriptionForPatientResultSealed.getEncryptionKeyId(), ((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)this.getEtkHelper().getEtks(global::be.business.connector.core.domain.KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded());
			byte[] array = this.unsealWithSymKey(getPrescriptionForPatientResultSealed, keyFromKgss, requestorIdInformation, requestorTypeInformation);
			global::be.recipe.services.patient.GetPrescriptionForPatientResult getPrescriptionForPatientResult = new global::be.recipe.services.patient.GetPrescriptionForPatientResult();
			getPrescriptionForPatientResult.setPrescription(array);
			return getPrescriptionForPatientResult;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 66, 102, 103, 113 })]
		public virtual byte[] getSealedGetPrescriptionForPatientParam(string rid) {
			// The encoded session key travels inside the sealed request, and the same getSymmKey
			// value is what unsealPrescription later uses to open the reply.
			global::be.recipe.services.patient.GetPrescriptionForPatientParam getPrescriptionForPatientParam = new global::be.recipe.services.patient.GetPrescriptionForPatientParam();
			getPrescriptionForPatientParam.setRid(rid);
			getPrescriptionForPatientParam.setSymmKey(this.getSymmKey().getEncoded());
			return this.sealForRecipe(getPrescriptionForPatientParam, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.patient.GetPrescriptionForPatientParam>.Value);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(TT;Ljava/lang/Class<TT;>;)[B")]
		[IKVM.Attributes.LineNumberTable(new byte[] { 95, 108 })]
		protected internal virtual byte[] marshall(object data, java.lang.Class type) {
			// Same XML step as sealForRecipe, but the bytes are returned unsealed.
			global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, type);
			return marshallerHelper.toXMLByteArray(data);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 106, 102, 103 })]
		protected internal virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType createSecuredContentType(byte[] content) {
			// Wraps the given bytes as the secured content, with no copying or sealing here.
			global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedContentType = new global::be.belvilio.draratro.recipe.core.v4.SecuredContentType();
			securedContentType.setSecuredContent(content);
			return securedContentType;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 117, 125, 113, 127, 15, 151 })]
		protected internal virtual void checkStatus(global::be.belvilio.draratro.commons.protocol.v1.ResponseType response) {
			// The response and its status must be non-null here, because neither is checked.
			// Unlike the other overload, the thrown exception carries only the message and not the
			// response.
			if (!DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) && !DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode())) {
				LOG.error(new global::java.lang.StringBuilder().append("Error Status received : ").append(response.getStatus().getCode()).toString());
				string text = this.getLocalisedMsg(response.getStatus());
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(text);
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 121, 102, 103, 103, 113 })]
		protected internal virtual byte[] getSealedRevokePrescriptionParam(string rid, string reason) {
			// The reason is sent together with the rid and the session key. The whole parameter
			// object is sealed for the recipe ETK.
			global::be.recipe.services.patient.RevokePrescriptionParam revokePrescriptionParam = new global::be.recipe.services.patient.RevokePrescriptionParam();
			revokePrescriptionParam.setRid(rid);
			revokePrescriptionParam.setReason(reason);
			revokePrescriptionParam.setSymmKey(this.getSymmKey().getEncoded());
			return this.sealForRecipe(revokePrescriptionParam, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.patient.RevokePrescriptionParam>.Value);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(249)]
		protected internal virtual byte[] getSealedData(global::be.business.connector.recipe.patient.domain.GetVisionParam getVisionParam) {
			// The domain parameter objects are sealed as given, and no symmetric key is added to
			// them here.
			return this.sealForRecipe(getVisionParam, global::ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.patient.domain.GetVisionParam>.Value);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(259)]
		protected internal virtual byte[] getSealedData(global::be.business.connector.recipe.patient.domain.PutReservationParam putReservationParam) {
			return this.sealForRecipe(putReservationParam, global::ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.patient.domain.PutReservationParam>.Value);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(269)]
		protected internal virtual byte[] getSealedData(global::be.business.connector.recipe.patient.domain.PutVisionParam putVisionParam) {
			return this.sealForRecipe(putVisionParam, global::ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.patient.domain.PutVisionParam>.Value);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 159, 113 })]
		protected internal virtual byte[] getSealedData(global::be.recipe.services.patient.ListPatientPrescriptionsParam request) {
			// This changes the caller's request object itself, so the symmKey stays set on it
			// after the call.
			request.setSymmKey(this.getSymmKey().getEncoded());
			return this.sealForRecipe(request, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.patient.ListPatientPrescriptionsParam>.Value);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 170, 127, 8, 97, 139 })]
		[global::org.perf4j.aop.Profiled(tag = "0.ExecutorIntegrationModuleV4#decryptListOpenPrescriptionsResult", logFailuresSeparately = true)]
		public virtual global::be.recipe.services.patient.ListPatientPrescriptionsResult decryptListPatientPrescriptionsResult(global::be.recipe.services.patient.ListPatientPrescriptionsResult listPatientPrescriptionsResult) {
			// Delegates all decryption to the utils object.
			try {
				return this.utils.decryptPrescriptions(listPatientPrescriptionsResult);
			} catch (global::System.Exception x) {
				// A failure that maps to a java.lang.Exception goes to Exceptionutils.errorHandler
				// with the key "error.data.uncompression". Any other failure is rethrown
				// unchanged. If errorHandler returns normally, the method returns null.
				global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex == null) {
					throw;
				}
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex, "error.data.uncompression");
				return null;
			}
		}
	}
}
