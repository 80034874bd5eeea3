/*
 * Implements the prescriber side of an encrypted prescription service. Most public operations
 * check the session and their inputs, then build a parameter object that carries the encoded
 * symmetric key. They seal that object for the first token from getRecipe_ETK and send it through
 * the RecipePrescriberServiceDevV4Impl singleton. The reply is unsealed with getSymmKey and passed
 * to checkStatus. Prescription, notification and feedback bodies are compressed before sealing and
 * decompressed after unsealing. getData(ValidationPropertiesParam) fetches validation properties
 * and XSD archives behind the static OnlineProperties loaded flag and caches them on disk under a
 * version file. In most catch blocks the failure goes to Exceptionutils.errorHandler, and methods
 * with a result then return null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace be.business.connector.recipe.prescriber
{
	/// <summary>
	/// One class serves the V4 module interfaces and three command interfaces. It relies on members
	/// of AbstractPrescriberIntegrationModule, including keyCache, getSymmKey, sealRequest,
	/// getSealedData, checkStatus and the ETK and KMEHR helpers, and on the process-wide singletons
	/// it reaches through getInstance calls.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] { "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleDevV4" })]
	public class PrescriberIntegrationModuleDevV4Impl : AbstractPrescriberIntegrationModule, PrescriberIntegrationModuleDevV4, PrescriberIntegrationModuleV4, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.GetPrescription.Command
	{
		
		
		// Assigned once in the static constructor, after the base class has been initialized.
		// Every disk-cache helper logs its errors here instead of throwing them.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::org.slf4j.Logger LOG;
		
		// Set in the constructor from the inherited keyCache and the shared PropertyHandler and
		// EncryptionUtils singletons. Only createPrescriptions uses it, so batch encryption draws
		// on the same per-patient key cache that prepareCreatePrescription fills.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private be.business.connector.recipe.utils.PrescriberEncryptionUtils encryptionUtils;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void asl()
		{
		}
		
		// Passes null, so the blank branch of the overload always runs and the result is always
		// today plus three months in yyyy-MM-dd. The four-argument createPrescription uses it to
		// fill in an expiration date.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(259)]
		private string getDefaultExpirationDate()
		{
			return getDefaultExpirationDate((string)null);
		}
		
		// Same as the full overload, with no vision for other prescribers. A null is handed to
		// RecipePrescriberClient.toJAXB in that case.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(156)]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModuleV4#createPrescription" })]
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, string expirationDate)
		{
			int feedbackRequested_ = feedbackRequested ? 1 : 0;
			return createPrescription(feedbackRequested_ != 0, patientId, prescription, prescriptionType, visi, (be.recipe.api.prescriber.VisionOtherPrescribers)null, expirationDate);
		}
		
		// Full create path. The date, KMEHR and vision inputs are validated, and the KMEHR body is
		// compressed and then encrypted with a key tied to the patient and the prescription type.
		// The parameter object, carrying the symmetric key, is sealed for the service token, and
		// the request is sent with the session's SAML assertion. The reply is unsealed with the
		// same symmetric key and checked, and its rid is returned. Validation exceptions raised
		// inside the try reach the caller unchanged. Any other failure goes to errorHandler and
		// yields null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 98, 130, 138, 102, 168, 102, 103, 139, 208, 172, 135, 135, 102, 115, 168, 103, 104, 105, 104, 115, 114, 104, 111, 105, 174, 103, 101, 55, 197, 115, 105, 207, 98, 47, 133, 109, 119, 209, 108, 103, 211, 174, 99, 119, 136, 127, 17, 98, 104, 98, 167 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModuleV4#createPrescription" })]
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers, string expirationDate)
		{
			int feedbackRequested_ = feedbackRequested ? 1 : 0;
			// The session, patient-id and vision checks run before the try. Their exceptions
			// therefore reach the caller directly and never pass through errorHandler.
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			global::be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
			global::be.business.connector.projects.common.utils.ValidationUtils.validateVisi(visi, false);
			try
			{
				global::be.business.connector.core.utils.PropertyHandler.getInstance();
				// These two checks sit inside the try, so an IntegrationModuleValidationException
				// they raise is caught by the first catch and rethrown as is.
				global::be.business.connector.projects.common.utils.ValidationUtils.validateExpirationDate(expirationDate);
				validateKmehr(prescription, prescriptionType, expirationDate);
				// Its first type is used to unseal the reply and its second to serialize the
				// parameter object. Both must match the objects passed in below, or the cast of
				// the unsealed result fails.
				global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.CreatePrescriptionResult>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.CreatePrescriptionParam>.Value);
				// Only the first token of this list is used, as the sealing target of the request.
				global::java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
				// Compression must come before encryption. getPrescription reverses the steps in
				// the opposite order, unsealing first and decompressing after.
				byte[] content = global::be.business.connector.core.utils.IOUtils.compress(prescription);
				// The key id from encrypted.key() is sent twice: inside the sealed parameter and
				// in clear on the request, where it sits beside the document id.
				be.recipe.api.PrescriptionContent.Encrypted encrypted = prescriptionContentFactory.create(content).encrypt(be.recipe.api.patient.Patient.ID.patientID(patientId), be.recipe.api.Prescription.Type.prescriptionType(prescriptionType));
				content = encrypted.bytes();
				be.recipe.services.prescriber.CreatePrescriptionParam createPrescriptionParam = new be.recipe.services.prescriber.CreatePrescriptionParam();
				createPrescriptionParam.setPrescription(content);
				createPrescriptionParam.setPrescriptionType(prescriptionType);
				createPrescriptionParam.setFeedbackRequested(feedbackRequested_ != 0);
				createPrescriptionParam.setKeyId(((be.recipe.api.text.ExtendableString)encrypted.key()).toString());
				// The encoded symmetric key travels inside the sealed parameter. The reply is
				// unsealed with the same getSymmKey value, so the key must not change between this
				// step and the unseal below.
				createPrescriptionParam.setSymmKey(getSymmKey().getEncoded());
				createPrescriptionParam.setPatientId(patientId);
				// A blank expirationDate becomes today plus three months. A non-blank one is
				// passed on unchanged, after validateExpirationDate has already accepted it.
				createPrescriptionParam.setExpirationDate(getDefaultExpirationDate(expirationDate));
				createPrescriptionParam.setVision(visi);
				createPrescriptionParam.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(visionOtherPrescribers));
				be.recipe.services.prescriber.CreatePrescription request = new be.recipe.services.prescriber.CreatePrescription();
				// The XML of the parameter object is sealed for the service token. Only the fields
				// set above are protected; the fields set on the request after this line go in
				// clear.
				request.setCreatePrescriptionParamSealed(sealRequest((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(createPrescriptionParam)));
				request.setKeyId(((be.recipe.api.text.ExtendableString)encrypted.key()).toString());
				request.setPrescriptionType(prescriptionType);
				// The document id is generated on the client. If the "rid" property is set it
				// replaces the generated value, so every request then carries that same id.
				request.setDocumentId(generateRid(prescriptionType));
				request.setPrescriptionVersion(global::be.business.connector.core.utils.PropertyHandler.getInstance().getProperty("prescription.version"));
				// The reference source version is read from the uncompressed KMEHR bytes, not from
				// the encrypted content.
				request.setReferenceSourceVersion(global::be.business.connector.common.module.AbstractIntegrationModule.extractReferenceSourceVersionFromKmehr(prescription));
				// The program id is built from the runtime class's simple name, so a subclass
				// reports its own name.
				request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				// A fresh random UUID is generated for each request. The same pattern repeats in
				// every request builder in this class.
				request.setMguid(global::java.util.UUID.randomUUID().toString());
				// The session is fetched and checked again here because its SAML assertion is
				// needed as the request's security token. createPrescription is the only method
				// here that attaches one.
				global::be.draratro.technicalconnector.session.SessionItem sessionItem = global::be.draratro.technicalconnector.session.Session.getInstance().getSession();
				global::be.business.connector.core.utils.SessionValidator.assertValidSession(sessionItem);
				request.setSecurityToken(sessionItem.getSAMLToken().getAssertion());
				be.recipe.services.prescriber.CreatePrescriptionResponse response = global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().createPrescription(request);
				be.recipe.services.prescriber.CreatePrescriptionResult result = (be.recipe.services.prescriber.CreatePrescriptionResult)marshallerHelper.unsealWithSymmKey(response.getCreatePrescriptionResultSealed(), getSymmKey());
				// checkStatus runs on the unsealed result before the rid is read, so an error
				// status never yields a rid.
				checkStatus(result);
				string rid = result.getRid();
				return rid;
			}
			catch (global::be.business.connector.core.exceptions.IntegrationModuleValidationException)
			{
				throw;
			}
			catch (global::System.Exception e)
			{
				// If errorHandler returns instead of throwing, the caller gets null rather than a
				// rid.
				global::be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(e));
				return null;
			}
		}
		
		// Blank means null, empty or whitespace only. Such input becomes today plus three months
		// in the default time zone, formatted as yyyy-MM-dd. Calendar.add clamps the day, so a
		// call on the 31st of a month that lands on a 30-day month yields that month's 30th. Any
		// non-blank input is returned as given, without reparsing or reformatting.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 149, 104, 102, 104, 102, 107, 143 })]
		private string getDefaultExpirationDate(string expirationDate)
		{
			if (global::org.apache.commons.lang.StringUtils.isBlank(expirationDate))
			{
				global::java.util.Calendar calendar = global::java.util.Calendar.getInstance();
				calendar.add(global::java.util.Calendar.MONTH, 3);
				global::java.text.SimpleDateFormat format = new global::java.text.SimpleDateFormat("yyyy-MM-dd");
				return format.format(calendar.getTime());
			}
			return expirationDate;
		}
		
		// The candidate is "BE", then the prescription type, then "JNT", then five random letters
		// in upper case. The letter swaps then apply to the whole string, prescription type
		// included. Example: type "P0" with letters "kIoUz" gives "BEP0JNTKIOUZ", which becomes
		// "BEP0JNTKJAVZ". A configured "rid" property overrides the result.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 165, 127, 3, 117, 125 })]
		private string generateRid(string prescriptionType)
		{
			string rid = new global::System.Text.StringBuilder().Append("BE").Append(prescriptionType).Append("JNT").Append(global::org.apache.commons.lang.RandomStringUtils.random(5, true, false).ToUpper()).ToString();
			rid = rid.Replace('I', 'J').Replace('O', 'A').Replace('U', 'V');
			return be.business.connector.core.utils.PropertyHandler.getInstance().getProperty("rid", rid);
		}
		
		// Sends one notification for each encryption token found for the recipient. Tokens are
		// looked up by executorId as type ame, then by executorId as type amf, then by hospitalId
		// as type amg. Each step is tried only if the one before it threw. The text is compressed
		// once, then sealed separately for each token, and one request goes out per token.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 83, 102, 138, 108, 166, 208, 172, 134, 255, 13, 77, 255, 2, 52, 130, 98, 48, 251, 73, 255, 3, 57, 130, 98, 49, 219, 31, 0, 98, 255, 33, 69, 136, 127, 8, 142, 172, 103, 105, 104, 104, 178, 103, 101, 55, 133, 119, 241, 69, 110, 145, 100, 119, 216, 255, 4, 61, 98, 101, 255, 1, 34, 253, 99, 2, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "PrescriberIntegrationModule#sendNotification" })]
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId)
		{
			// The patient id is checked before the session here, unlike createPrescription, and it
			// is checked again inside the try.
			global::be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				getKmehrHelper().assertValidNotification(notificationText);
				global::be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
				// Object as the result type is harmless, because this helper only serializes the
				// parameter. Replies are unsealed with the separate helper built inside the loop.
				global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.SendNotificationParam>.Value);
				global::java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
				global::java.util.ArrayList etkRecipients = new global::java.util.ArrayList();
				try
				{
					etkRecipients.addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.ame, executorId));
				}
				catch (global::System.Exception ameError) when (global::ikvm.runtime.Util.mapException(ameError) is global::java.lang.Exception)
				{
					// Only the first lookup that succeeds adds tokens. When all three fail,
					// errorHandler gets the amf exception, with the ame and amg messages joined as
					// its text.
					global::System.Exception ameException = global::ikvm.runtime.Util.mapException(ameError);
					try
					{
						etkRecipients.addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.amf, executorId));
					}
					catch (global::System.Exception amfError) when (global::ikvm.runtime.Util.mapException(amfError) is global::java.lang.Exception)
					{
						global::System.Exception amfException = global::ikvm.runtime.Util.mapException(amfError);
						try
						{
							etkRecipients.addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.amg, hospitalId));
						}
						catch (global::System.Exception amgError) when (global::ikvm.runtime.Util.mapException(amgError) is global::java.lang.Exception)
						{
							global::System.Exception amgException = global::ikvm.runtime.Util.mapException(amgError);
							be.business.connector.core.utils.Exceptionutils.errorHandler(amfException, new global::java.lang.StringBuilder().append(global::java.lang.Throwable.instancehelper_getMessage(ameException)).append(global::java.lang.Throwable.instancehelper_getMessage(amgException)).toString());
						}
					}
				}
				// Compressed once outside the loop. Each token then gets its own sealed copy of
				// the same bytes.
				byte[] bytes = be.business.connector.core.utils.IOUtils.compress(notificationText);
				for (int i = 0; i < etkRecipients.size(); i++)
				{
					global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken token = (global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etkRecipients.get(i);
					// Each copy is sealed for one recipient token, while the wrapping parameter is
					// sealed for the service token. This gives two layers of sealing for each
					// recipient.
					byte[] content = sealNotification(token, bytes);
					be.recipe.services.prescriber.SendNotificationParam sendNotificationParam = new be.recipe.services.prescriber.SendNotificationParam();
					sendNotificationParam.setContent(content);
					sendNotificationParam.setExecutorId(executorId);
					sendNotificationParam.setPatientId(patientId);
					// The symmetric key goes into every parameter, so each reply can be unsealed
					// with the same getSymmKey value.
					sendNotificationParam.setSymmKey(getSymmKey().getEncoded());
					be.recipe.services.prescriber.SendNotification request = new be.recipe.services.prescriber.SendNotification();
					request.setSendNotificationParamSealed(sealRequest((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(sendNotificationParam)));
					request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
					request.setMguid(global::java.util.UUID.randomUUID().toString());
					try
					{
						be.recipe.services.prescriber.SendNotificationResponse response = global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().sendNotification(request);
						be.business.connector.core.utils.MarshallerHelper resultHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.SendNotificationResult>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.SendNotificationResult>.Value);
						be.recipe.services.prescriber.SendNotificationResult result = (be.recipe.services.prescriber.SendNotificationResult)resultHelper.unsealWithSymmKey(response.getSendNotificationResultSealed(), getSymmKey());
						checkStatus(result);
					}
					catch (global::javax.xml.ws.WebServiceException webServiceException)
					{
						// A connection failure ends the loop. Requests already sent to earlier
						// recipients stand, and later recipients are skipped; the outer catch then
						// hands the wrapped error to errorHandler.
						throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
					}
				}
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
			}
		}
		
		// Sets the symmetric key on the caller's parameter object, so the caller's object is
		// changed. It then seals that object with the inherited getSealedData and adds a program
		// id and a fresh message id. The helpers for prescription status, rid history, vision and
		// open rids follow the same four steps.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 114, 113, 102, 109, 118, 112 })]
		protected internal virtual be.recipe.services.prescriber.ValidationProperties getValidationProperties(be.recipe.services.prescriber.ValidationPropertiesParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.ValidationProperties request = new be.recipe.services.prescriber.ValidationProperties();
			request.setValidationPropertiesParamSealed(getSealedData(param));
			request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			request.setMguid(global::java.util.UUID.randomUUID().toString());
			return request;
		}
		
		// Unseals with the current getSymmKey, so it works only while that is the key encoded into
		// the request.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 68, 144, 98, 43 })]
		private be.recipe.services.prescriber.ValidationPropertiesResult unsealValidationPropertiesResponse(be.recipe.services.prescriber.ValidationPropertiesResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.ValidationPropertiesResult>.Value, global::ikvm.@internal.ClassLiteral<global::javax.xml.validation.Schema>.Value);
			return (be.recipe.services.prescriber.ValidationPropertiesResult)marshallerHelper.unsealWithSymmKey(response.getValidationPropertiesResultSealed(), getSymmKey());
		}
		
		// Returns the cached version string. It comes from the first line of
		// online.properties.version.txt under the configured path. If the file is missing, or has
		// no first line, the "online.properties.version" property is used instead, and that may
		// also be null. A read error closes the reader, attaches any close failure as suppressed,
		// and rethrows. The outer catch then wraps every Java exception in an
		// IntegrationModuleException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 244, 113, 127, 6, 104, 150, 108, 104, 100, 191, 5, 255, 11, 61, 131, 100, 63, 3, 231, 59, 255, 89, 71, 98 })]
		private string readPropertiesVersionFromDisk()
		{
			try
			{
				string onlinePropertiesVersionPath = getPropertyHandler().getProperty("online.properties.version.path");
				global::java.io.File versionFile = new global::java.io.File(new global::System.Text.StringBuilder().Append(onlinePropertiesVersionPath).Append("/online.properties.version.txt").ToString());
				if (!versionFile.exists())
				{
					return getPropertyHandler().getProperty("online.properties.version");
				}
				global::java.io.BufferedReader bufferedReader = new global::java.io.BufferedReader(new global::java.io.FileReader(versionFile));
				string text;
				try
				{
					text = bufferedReader.readLine();
					if (text == null)
					{
						text = getPropertyHandler().getProperty("online.properties.version");
					}
				}
				catch (global::System.Exception readError)
				{
					global::System.Exception readException = global::ikvm.runtime.Util.mapException(readError);
					try
					{
						bufferedReader.close();
					}
					catch (global::System.Exception closeError)
					{
						global::java.lang.Throwable.instancehelper_addSuppressed(readException, global::ikvm.runtime.Util.mapException(closeError));
					}
					throw readException;
				}
				bufferedReader.close();
				return text;
			}
			catch (global::System.Exception ex) when (global::ikvm.runtime.Util.mapException(ex) is global::java.lang.Exception)
			{
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), global::ikvm.runtime.Util.mapException(ex));
			}
		}
		
		// Removes the whole directory named by "online.properties.file", which
		// storePropertiesOnDisk and readFromDisk treat as the folder holding
		// online.properties.txt. The version file and the XSD folder live under other properties,
		// so they are untouched unless those properties name the same directory. A failed delete
		// is logged and nothing is thrown.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 99, 145, 189, 2, 97, 144 })]
		private void deleteOnlineProperties()
		{
			string property = getPropertyHandler().getProperty("online.properties.file");
			try
			{
				global::org.apache.commons.io.FileUtils.deleteDirectory(new global::java.io.File(property));
			}
			catch (global::java.io.IOException ex)
			{
				LOG.error("Failed to delete online properties from local cache", ex);
			}
		}
		
		// Each map value is taken as a zip archive. It is extracted into a folder named by the
		// part of its key before the first colon, under "online.xsd.path". For example, key
		// "kmehr_v1:schema.xsd" extracts into folder "kmehr_v1". A failure on one entry is logged
		// and the loop moves to the next. An empty map writes nothing.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;[B>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 141, 112, 159, 4, 98, 112, 159, 5, 241, 60, 252, 71, 2, 97, 144, 133 })]
		private void storeXsdsOnDisk(global::java.util.Map xsdTable)
		{
			if (global::org.apache.commons.collections.CollectionUtils.isNotEmpty(xsdTable.values()))
			{
				global::java.util.Iterator iterator = xsdTable.keySet().iterator();
				while (iterator.hasNext())
				{
					string text = (string)iterator.next();
					try
					{
						// unzip catches its own IOExceptions, so this catch mostly sees other
						// failures, such as a value that is not a byte array.
						unzip((byte[])xsdTable.get(text), getPropertyHandler().getProperty("online.xsd.path") + global::java.io.File.separator + text.Split(':')[0]);
					}
					catch (global::System.Exception ex) when (global::ikvm.runtime.Util.mapException(ex) is global::java.lang.Exception)
					{
						LOG.error("Failed to store the online xsds to disk", global::ikvm.runtime.Util.mapException(ex));
					}
				}
			}
		}
		
		// Overwrites online.properties.version.txt with the server's version string. The next
		// readPropertiesVersionFromDisk compares against this value. An IOException is wrapped in
		// an IntegrationModuleException rather than logged.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 229, 113, 127, 6, 185, 2, 97, 150 })]
		protected internal virtual void storePropertiesVersionToDisk(string serverPropertiesVersion)
		{
			try
			{
				string property = getPropertyHandler().getProperty("online.properties.version.path");
				global::java.io.File file = new global::java.io.File(new global::System.Text.StringBuilder().Append(property).Append("/online.properties.version.txt").ToString());
				global::org.apache.commons.io.FileUtils.writeStringToFile(file, serverPropertiesVersion);
			}
			catch (global::java.io.IOException ex)
			{
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
			}
		}
		
		// Copies the map into a java.util.Properties and writes it as online.properties.txt inside
		// the "online.properties.file" directory, creating the directory if needed. An empty map
		// writes nothing, so any file already there stays as it was. Properties.store escapes keys
		// and values and adds a timestamp line. Write errors are only logged.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 123, 144, 102, 127, 1, 111, 98, 140, 31, 10, 247, 71, 2, 98, 177 })]
		private void storePropertiesOnDisk(global::java.util.Map propertiesTable)
		{
			if (global::org.apache.commons.collections.CollectionUtils.isNotEmpty(propertiesTable.values()))
			{
				try
				{
					global::java.util.Properties properties = new global::java.util.Properties();
					global::java.util.Iterator iterator = propertiesTable.keySet().iterator();
					while (iterator.hasNext())
					{
						string text = (string)iterator.next();
						properties.put(text, propertiesTable.get(text));
					}
					new global::java.io.File(getPropertyHandler().getProperty("online.properties.file")).mkdirs();
					global::java.io.FileOutputStream outputStream = new global::java.io.FileOutputStream(new global::System.Text.StringBuilder().Append(getPropertyHandler().getProperty("online.properties.file")).Append("/online.properties.txt").ToString());
					properties.store((global::java.io.OutputStream)outputStream, null);
				}
				catch (global::java.io.IOException ex)
				{
					LOG.error("Failed to store the online properties to disk", ex);
				}
			}
		}
		
		// Loads online.properties.txt from the cache directory into a fresh map. It sets that map
		// on the OnlineProperties singleton and then reloads the holder. If the file is absent
		// nothing changes. Any Java exception is logged at info level, and the properties already
		// in place stay in use.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 196, 102, 139, 159, 10, 145, 108, 102, 102, 104, 105, 110, 113, 98, 135, 254, 69, 226, 61, 98, 177 })]
		private void readFromDisk()
		{
			try
			{
				global::java.util.Properties onlineProperties = new global::java.util.Properties();
				global::java.io.File onlinePropertiesFile = new global::java.io.File(new global::System.Text.StringBuilder().Append(getPropertyHandler().getProperty("online.properties.file")).Append("/online.properties.txt").ToString());
				if (onlinePropertiesFile != null && onlinePropertiesFile.exists())
				{
					onlineProperties.load((global::java.io.InputStream)new global::java.io.FileInputStream(onlinePropertiesFile));
					be.business.connector.core.utils.OnlineProperties instance = global::be.business.connector.core.utils.OnlinePropertiesHolder.getInstance();
					global::java.util.HashMap hashMap = new global::java.util.HashMap();
					global::java.util.Enumeration enumeration = onlineProperties.keys();
					while (enumeration.hasMoreElements())
					{
						string text = (string)enumeration.nextElement();
						hashMap.put(text, onlineProperties.getProperty(text));
					}
					instance.setProperties(hashMap);
					be.business.connector.core.utils.OnlinePropertiesHolder.reloadProperties();
				}
			}
			catch (global::System.Exception ex) when (global::ikvm.runtime.Util.mapException(ex) is global::java.lang.Exception)
			{
				LOG.info("Failed to read online properties from disk, using default properties as default.", global::ikvm.runtime.Util.mapException(ex));
			}
		}
		
		// Extracts every entry into outputFolder, creating folders as needed and copying 1024
		// bytes at a time. Each entry's canonical path must start with the canonical folder plus a
		// separator. Example: with folder "/x/xsd", entry "../xsd2/a.xsd" resolves to
		// "/x/xsd2/a.xsd" and is rejected, because the prefix "/x/xsd/" does not match. The
		// rejection raises an IOException, which the catch logs; the remaining entries are then
		// not extracted.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 157, 135, 104, 199, 139, 103, 103, 104, 103, 105, 127, 14, 159, 11, 119, 137, 109, 141, 135, 102, 104, 133, 102, 102, 186, 2, 98, 145 })]
		private static void unzip(byte[] file, string outputFolder)
		{
			global::java.io.File folder = new global::java.io.File(outputFolder);
			if (!folder.exists())
			{
				folder.mkdirs();
			}
			byte[] buffer = new byte[1024];
			try
			{
				string canonicalFolder = folder.getCanonicalPath();
				global::java.io.ByteArrayInputStream byteArrayInputStream = new global::java.io.ByteArrayInputStream(file);
				global::java.util.zip.ZipInputStream zipInputStream = new global::java.util.zip.ZipInputStream((global::java.io.InputStream)byteArrayInputStream);
				global::java.util.zip.ZipEntry zipEntry = zipInputStream.getNextEntry();
				while (zipEntry != null)
				{
					string name = zipEntry.getName();
					global::java.io.File newFile = new global::java.io.File(outputFolder + global::java.io.File.separator + name);
					if (!newFile.getCanonicalPath().StartsWith(canonicalFolder + global::java.io.File.separator, global::System.StringComparison.Ordinal))
					{
						throw new global::java.io.IOException("Zip entry is outside of the target folder: " + name);
					}
					LOG.debug("Unzipping to " + newFile.getAbsolutePath());
					new global::java.io.File(newFile.getParent()).mkdirs();
					global::java.io.FileOutputStream fileOutputStream = new global::java.io.FileOutputStream(newFile);
					int num;
					while ((num = zipInputStream.read(buffer)) > 0)
					{
						fileOutputStream.write(buffer, 0, num);
					}
					fileOutputStream.close();
					zipInputStream.closeEntry();
					zipEntry = zipInputStream.getNextEntry();
				}
				zipInputStream.closeEntry();
				zipInputStream.close();
				byteArrayInputStream.close();
			}
			catch (global::java.io.IOException ex)
			{
				LOG.error("Error while unzipping the xsd files from the server: ", ex);
			}
		}
		
		// Builds the sealed status request. It sets the symmetric key on the caller's parameter
		// before sealing, so unsealGetPrescriptionStatusResponse can open the reply with the same
		// key.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 38, 113, 102, 109, 118, 112 })]
		protected internal virtual be.recipe.services.prescriber.GetPrescriptionStatus getGetPrescriptionStatus(be.recipe.services.prescriber.GetPrescriptionStatusParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.GetPrescriptionStatus request = new be.recipe.services.prescriber.GetPrescriptionStatus();
			request.setGetPrescriptionStatusParamSealed(getSealedData(param));
			request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			request.setMguid(global::java.util.UUID.randomUUID().toString());
			return request;
		}
		
		// Opens the status reply with the current getSymmKey and casts it to
		// GetPrescriptionStatusResult. Its status is checked by the caller, not here.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 54, 144, 98, 43 })]
		private be.recipe.services.prescriber.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(be.recipe.services.prescriber.GetPrescriptionStatusResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.GetPrescriptionStatusResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
			return (be.recipe.services.prescriber.GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getGetPrescriptionStatusResultSealed(), getSymmKey());
		}
		
		// Builds the sealed rid-history request in the same way, setting the symmetric key on the
		// caller's parameter.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 107, 113, 102, 109, 118, 112 })]
		private be.recipe.services.prescriber.ListRidsHistory getListPrescriptionHistoryRequest(be.recipe.services.prescriber.ListRidsHistoryParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.ListRidsHistory request = new be.recipe.services.prescriber.ListRidsHistory();
			request.setListRidsHistoryParamSealed(getSealedData(param));
			request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			request.setMguid(global::java.util.UUID.randomUUID().toString());
			return request;
		}
		
		// Opens the rid-history reply with the current getSymmKey; its status is checked by the
		// caller.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 123, 144 })]
		private be.recipe.services.prescriber.ListRidsHistoryResult unsealListPrescriptionHistoryResponse(be.recipe.services.prescriber.ListRidsHistoryResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.ListRidsHistoryResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
			return (be.recipe.services.prescriber.ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(response.getListRidsHistoryResultSealed(), getSymmKey());
		}
		
		// Builds the sealed vision request, setting the symmetric key on the caller's parameter
		// first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 161, 113, 102, 109, 118, 112 })]
		protected internal virtual be.recipe.services.prescriber.PutVision putVisionRequest(be.recipe.services.prescriber.PutVisionParam putVisionParam)
		{
			putVisionParam.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.PutVision request = new be.recipe.services.prescriber.PutVision();
			request.setPutVisionParamSealed(getSealedData(putVisionParam));
			request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			request.setMguid(global::java.util.UUID.randomUUID().toString());
			return request;
		}
		
		// Opens the vision reply with the current getSymmKey; its status is checked by putData.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 176, 144, 98, 118 })]
		private be.recipe.services.prescriber.PutVisionResult unsealPutVisionResponse(be.recipe.services.prescriber.PutVisionResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.PutVisionResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
			be.recipe.services.prescriber.PutVisionResult result = (be.recipe.services.prescriber.PutVisionResult)marshallerHelper.unsealWithSymmKey(response.getPutVisionResultSealed(), getSymmKey());
			return result;
		}
		
		// Builds the sealed open-rids request, setting the symmetric key on the caller's parameter
		// first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 215, 113, 102, 109, 118, 112 })]
		protected internal virtual be.recipe.services.prescriber.ListOpenRids getListOpenRids(be.recipe.services.prescriber.ListOpenRidsParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.ListOpenRids request = new be.recipe.services.prescriber.ListOpenRids();
			request.setListOpenRidsParamSealed(getSealedData(param));
			request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			request.setMguid(global::java.util.UUID.randomUUID().toString());
			return request;
		}
		
		// Opens the open-rids reply with the current getSymmKey; its status is checked by the
		// caller.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 230, 144 })]
		private be.recipe.services.prescriber.ListOpenRidsResult unsealListOpenRidsResponse(be.recipe.services.prescriber.ListOpenRidsResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.ListOpenRidsResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
			return (be.recipe.services.prescriber.ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(response.getListOpenRidsResultSealed(), getSymmKey());
		}
		
		
		
		// Initializes PrescriberEncryptionUtils before building the instance that
		// createPrescriptions relies on. The base constructor has already run at this point, so
		// the keyCache passed in is the inherited one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 70, 104, 134, 122 })]
		public PrescriberIntegrationModuleDevV4Impl()
		{
			be.business.connector.recipe.utils.PrescriberEncryptionUtils.ensureInitialized();
			encryptionUtils = new be.business.connector.recipe.utils.PrescriberEncryptionUtils(be.business.connector.core.utils.PropertyHandler.getInstance(), be.business.connector.core.utils.EncryptionUtils.getInstance(), keyCache);
		}
		
		// Passes no vision. It computes the default expiration date here, so the longer overload
		// receives a non-blank date and keeps it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 108, 66, 232, 70, 229, 58 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModuleV4#createPrescription" })]
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType)
		{
			int feedbackRequested_ = feedbackRequested ? 1 : 0;
			return createPrescription(feedbackRequested_ != 0, patientId, prescription, prescriptionType, null, getDefaultExpirationDate());
		}
		
		// Fetches the recipe, KGSS and system tokens and discards them, so each helper can fetch
		// or hold them before the first create call. A KGSS key is requested only for a patient
		// not yet in keyCache. The cache is keyed by patient id alone, so a later call for the
		// same patient with another prescription type reuses the first key. KGSS failures
		// propagate. Failures while initializing sealing or unsealing are only logged.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 182, 138, 108, 108, 140, 110, 201, 168, 250, 59, 5, 230, 74, 107, 191, 3, 2, 97, 144 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "PrescriberIntegrationModule#prepareCreatePrescription" })]
		public virtual void prepareCreatePrescription(string patientId, string prescriptionType)
		{
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			getEtkHelper().getRecipe_ETK();
			getEtkHelper().getKGSS_ETK();
			getEtkHelper().getSystemETK();
			if (!keyCache.containsKey(patientId))
			{
				// The request passes the requestor information and the encoded first system token,
				// and no separate key id. The key is cached for the patient before sealing is
				// initialized.
				keyCache.put(patientId, getNewKeyFromKgss(prescriptionType, be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), null, patientId, ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getSystemETK().get(0)).getEncoded()));
			}
			try
			{
				be.business.connector.core.utils.EncryptionUtils.getInstance().initSealing();
				be.business.connector.core.utils.EncryptionUtils.getInstance().initUnsealing();
			}
			catch (global::System.Exception ex) when (global::ikvm.runtime.Util.mapException(ex) is global::java.lang.Exception)
			{
				LOG.error("Failed to store the online properties to disk", global::ikvm.runtime.Util.mapException(ex));
			}
		}
		
		// Fetches one prescription by rid. The sealed request carries the rid and the symmetric
		// key. The reply is unsealed and checked, and if it holds a prescription, that
		// prescription is decrypted with a key fetched from KGSS by the reply's encryption key id
		// and then decompressed. The decrypted bytes replace the encrypted ones in the returned
		// result. A result with no prescription is returned as received.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 215, 102, 202, 240, 70, 172, 102, 103, 177, 102, 100, 54, 133, 118, 144, 162, 221, 255, 0, 61, 98, 101, 191, 4, 131, 43, 140, 104, 105, 131, 63, 1, 135, 101, 113, 137, 125, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModule#getPrescription" })]
		public virtual be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescription(string rid)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(rid);
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberResult>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberParam>.Value);
				global::java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.GetPrescriptionForPrescriberParam getPrescriptionParam = new be.recipe.services.prescriber.GetPrescriptionForPrescriberParam();
				getPrescriptionParam.setRid(rid);
				getPrescriptionParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.GetPrescriptionForPrescriber request = new be.recipe.services.prescriber.GetPrescriptionForPrescriber();
				request.setGetPrescriptionForPrescriberParamSealed(sealRequest((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(getPrescriptionParam)));
				request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				request.setMguid(global::java.util.UUID.randomUUID().toString());
				be.recipe.services.prescriber.GetPrescriptionForPrescriberResponse response;
				try
				{
					response = global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().getPrescriptionForPrescriber(request);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					// Only the call to the service is wrapped. Unsealing and KGSS errors fall to
					// the outer catch, which hands them to errorHandler, and the method then
					// returns null.
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
				be.recipe.services.prescriber.GetPrescriptionForPrescriberResult result = (be.recipe.services.prescriber.GetPrescriptionForPrescriberResult)marshallerHelper.unsealWithSymmKey(response.getGetPrescriptionForPrescriberResultSealed(), getSymmKey());
				checkStatus(result);
				if (result.getPrescription() != null)
				{
					be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = getKeyFromKgss(result.getEncryptionKeyId(), ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getSystemETK().get(0)).getEncoded());
					// Decompression follows decryption here, the reverse of the
					// compress-then-encrypt order in createPrescription.
					byte[] array = global::be.business.connector.core.utils.IOUtils.decompress(unsealPrescriptionForUnknown(keyFromKgss, result.getPrescription()));
					result.setPrescription(array);
				}
				return result;
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
				return null;
			}
		}
		
		// Revokes one prescription by rid, with the reason inside the sealed parameter. It returns
		// nothing, so a failure is visible only through whatever errorHandler does, such as
		// throwing.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 21, 102, 202, 240, 69, 172, 102, 103, 103, 177, 102, 100, 54, 133, 118, 240, 69, 109, 145, 132, 43, 140, 216, 252, 61, 98, 101, 255, 1, 69, 2, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModule#revokePrescription" })]
		public virtual void revokePrescription(string rid, string reason)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(rid);
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.RevokePrescriptionParam>.Value);
				global::java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.RevokePrescriptionParam revokePrescriptionParam = new be.recipe.services.prescriber.RevokePrescriptionParam();
				revokePrescriptionParam.setRid(rid);
				revokePrescriptionParam.setReason(reason);
				revokePrescriptionParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.RevokePrescription request = new be.recipe.services.prescriber.RevokePrescription();
				request.setRevokePrescriptionParamSealed(sealRequest((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(revokePrescriptionParam)));
				request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				request.setMguid(global::java.util.UUID.randomUUID().toString());
				try
				{
					be.recipe.services.prescriber.RevokePrescriptionResponse response = global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().revokePrescription(request);
					// A separate helper reads the reply, because the request helper was built with
					// Object as its result type.
					be.business.connector.core.utils.MarshallerHelper resultHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.RevokePrescriptionResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
					be.recipe.services.prescriber.RevokePrescriptionResult result = (be.recipe.services.prescriber.RevokePrescriptionResult)resultHelper.unsealWithSymmKey(response.getRevokePrescriptionResultSealed(), getSymmKey());
					checkStatus(result);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
			}
		}
		
		// Uses executorId as the hospital id, so the final amg token lookup also searches by the
		// executor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 68, 140 })]
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
		{
			sendNotification(notificationText, patientId, executorId, executorId);
		}
		
		// Sets the feedback permission for a rid. It follows the same seal, send, unseal and
		// checkStatus steps as revokePrescription and returns nothing.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 9, 98, 102, 202, 208, 172, 102, 103, 103, 145, 103, 101, 54, 133, 119, 241, 69, 110, 145, 100, 119, 216, 252, 61, 98, 101, 223, 1, 2, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModule#updateFeedbackFlag" })]
		public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
		{
			int feedbackAllowed_ = feedbackAllowed ? 1 : 0;
			be.business.connector.recipe.utils.RidValidator.validateRid(rid);
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagParam>.Value);
				global::java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.UpdateFeedbackFlagParam updateFeedbackFlagParam = new be.recipe.services.prescriber.UpdateFeedbackFlagParam();
				updateFeedbackFlagParam.setAllowFeedback(feedbackAllowed_ != 0);
				updateFeedbackFlagParam.setRid(rid);
				updateFeedbackFlagParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.UpdateFeedbackFlag request = new be.recipe.services.prescriber.UpdateFeedbackFlag();
				request.setUpdateFeedbackFlagParamSealed(sealRequest((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(updateFeedbackFlagParam)));
				request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				request.setMguid(global::java.util.UUID.randomUUID().toString());
				try
				{
					// The service operation is putFeedbackFlag; the reply is unsealed with a
					// helper whose two types are both UpdateFeedbackFlagResult.
					be.recipe.services.prescriber.UpdateFeedbackFlagResponse response = global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().putFeedbackFlag(request);
					be.business.connector.core.utils.MarshallerHelper resultHelper = new be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagResult>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagResult>.Value);
					be.recipe.services.prescriber.UpdateFeedbackFlagResult result = (be.recipe.services.prescriber.UpdateFeedbackFlagResult)resultHelper.unsealWithSymmKey(response.getUpdateFeedbackFlagResultSealed(), getSymmKey());
					checkStatus(result);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
			}
		}
		
		// Lists feedback items filtered by readFlag. Each item in the returned list is replaced in
		// place by a domain ListFeedbackItem whose content has been unsealed and decompressed. If
		// one item cannot be read, its exception is stored on that item and the loop continues, so
		// one bad item does not fail the list. An empty list comes back empty, and a failure
		// outside the loop yields null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Z)Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 158, 254, 130, 202, 240, 69, 172, 102, 103, 177, 103, 101, 54, 133, 119, 177, 162, 222, 255, 0, 61, 98, 101, 159, 4, 99, 119, 168, 137, 127, 9, 100, 113, 137, 106, 113, 185, 31, 7, 98, 157, 236, 53, 253, 77, 131, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModule#listFeedback" })]
		public virtual global::java.util.List listFeedback(bool readFlag)
		{
			int readFlag_ = readFlag ? 1 : 0;
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.ListFeedbacksResult>.Value, global::ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.ListFeedbacksParam>.Value);
				global::java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.ListFeedbacksParam listFeedbacksParam = new be.recipe.services.prescriber.ListFeedbacksParam();
				listFeedbacksParam.setReadFlag(readFlag_ != 0);
				listFeedbacksParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.ListFeedbacks request = new be.recipe.services.prescriber.ListFeedbacks();
				request.setListFeedbacksParamSealed(sealRequest((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(listFeedbacksParam)));
				request.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				request.setMguid(global::java.util.UUID.randomUUID().toString());
				be.recipe.services.prescriber.ListFeedbacksResponse response;
				try
				{
					response = global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().listFeedbacks(request);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
				be.recipe.services.prescriber.ListFeedbacksResult result = (be.recipe.services.prescriber.ListFeedbacksResult)marshallerHelper.unsealWithSymmKey(response.getListFeedbacksResultSealed(), getSymmKey());
				checkStatus(result);
				global::java.util.List feedbacks = result.getFeedbacks();
				for (int i = 0; i < feedbacks.size(); i++)
				{
					be.business.connector.recipe.prescriber.domain.ListFeedbackItem listFeedbackItem = new be.business.connector.recipe.prescriber.domain.ListFeedbackItem((be.recipe.services.prescriber.ListFeedbackItem)feedbacks.get(i));
					byte[] array = listFeedbackItem.getContent();
					try
					{
						array = unsealFeedback(array);
						// A null from unsealFeedback skips decompression and is stored as null
						// content.
						array = ((array != null) ? global::be.business.connector.core.utils.IOUtils.decompress(array) : array);
						listFeedbackItem.setContent(array);
					}
					catch (global::System.Exception feedbackError)
					{
						listFeedbackItem.setLinkedException(global::ikvm.runtime.Util.mapException(feedbackError));
					}
					// The list from the result object is changed in place. It ends up holding
					// domain items in place of service items, even though its declared element
					// type does not change.
					feedbacks.set(i, listFeedbackItem);
				}
				return feedbacks;
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
				return null;
			}
		}
		
		// Loads validation properties at most once while the static loaded flag is unset. The
		// session check sits before the try, so an invalid session throws without setting the
		// flag, and a later call tries again. Otherwise the finally block sets the flag whatever
		// the outcome. The result is returned only when the download succeeds; otherwise, and on
		// every call after the flag is set, the method returns null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 18, 106, 202, 136, 108, 104, 103, 134, 104, 104, 105, 104, 113, 104, 141, 110, 134, 113, 145, 103, 146, 127, 6, 118, 98, 168, 108, 116, 97, 103, 135, 127, 6, 118, 98, 104, 102, 136, 127, 9, 100, 127, 47, 159, 1, 159, 3, 251, 58, 230, 71, 165, 108, 104, 101, 98, 134, 253, 73, 102, 42, 230, 55, 107, 161, 244, 69, 102, 39, 102, 230, 60, 98, 139, 102, 35, 98, 130 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModule#getData(ValidationPropertiesParam)" })]
		public virtual be.recipe.services.prescriber.ValidationPropertiesResult getData(be.recipe.services.prescriber.ValidationPropertiesParam param)
		{
			if (!be.business.connector.core.utils.OnlineProperties.isLoaded())
			{
				global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
				try
				{
					try
					{
						// The request builder sets the symmetric key on the caller's param.
						be.recipe.services.prescriber.ValidationProperties validationProperties = getValidationProperties(param);
						be.recipe.services.prescriber.ValidationPropertiesResponse response = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().getValidationProperties(validationProperties);
						be.recipe.services.prescriber.ValidationPropertiesResult validationPropertiesResult = unsealValidationPropertiesResponse(response);
						checkStatus(validationPropertiesResult);
						be.business.connector.core.utils.OnlineProperties onlineProperties = be.business.connector.core.utils.OnlinePropertiesHolder.getInstance();
						be.recipe.services.prescriber.ValidationPropertiesResult.Properties properties = validationPropertiesResult.getProperties();
						// The local version comes from the version file, or from the configured
						// default, and may be null.
						string value = readPropertiesVersionFromDisk();
						// A server version that is missing or empty clears the local cache. In
						// that case the later blank check also fails, readFromDisk finds no file,
						// and the properties already loaded stay in place.
						if (validationPropertiesResult.getServerPropertiesVersion() == null || (validationPropertiesResult.getServerPropertiesVersion() != null && string.Equals(validationPropertiesResult.getServerPropertiesVersion(), "")))
						{
							deleteOnlineProperties();
						}
						else if (validationPropertiesResult.getServerPropertiesVersion() != null && value != null && !string.Equals(validationPropertiesResult.getServerPropertiesVersion(), value))
						{
							// Reached when the server reports a version and the local one differs.
							// A null local version skips this delete but still counts as different
							// in the check below.
							deleteOnlineProperties();
						}
						// New data is stored only when the server version is non-blank and differs
						// from the local one. For example, server "7" with local "6" downloads and
						// rewrites everything, while server "7" with local "7" reloads from disk.
						if (global::org.apache.commons.lang.StringUtils.isNotBlank(validationPropertiesResult.getServerPropertiesVersion()) && !string.Equals(validationPropertiesResult.getServerPropertiesVersion(), value))
						{
							global::java.util.HashMap hashMap = new global::java.util.HashMap();
							if (properties != null && global::org.apache.commons.collections.CollectionUtils.isNotEmpty((global::java.util.Collection)properties.getEntries()))
							{
								global::java.util.Iterator iterator = properties.getEntries().iterator();
								while (iterator.hasNext())
								{
									be.recipe.services.prescriber.ValidationPropertiesResult.Properties.Entry entry = (be.recipe.services.prescriber.ValidationPropertiesResult.Properties.Entry)iterator.next();
									hashMap.put(entry.getKey(), entry.getValue());
								}
								// setProperties is called only when the server sent entries. The
								// XSD path entries below are added to the same map, and they reach
								// disk through storePropertiesOnDisk.
								onlineProperties.setProperties(hashMap);
							}
							if (validationPropertiesResult.getXsdValidationFiles() != null && global::org.apache.commons.collections.CollectionUtils.isNotEmpty((global::java.util.Collection)validationPropertiesResult.getXsdValidationFiles().getEntries()))
							{
								be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles xsdValidationFiles = validationPropertiesResult.getXsdValidationFiles();
								global::java.util.HashMap xsdTable = new global::java.util.HashMap();
								global::java.util.Iterator xsdIterator = xsdValidationFiles.getEntries().iterator();
								be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry xsdEntry;
								while (xsdIterator.hasNext())
								{
									xsdEntry = (be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry)xsdIterator.next();
									xsdTable.put(xsdEntry.getKey(), xsdEntry.getValue());
								}
								onlineProperties.setXsdValidationFiles(xsdTable);
								// The flag is set before the archives are written, and
								// storeXsdsOnDisk only logs a failed write, so the flag stays true
								// even if extraction fails.
								be.business.connector.core.utils.OnlinePropertiesHolder.setXsdSet(true);
								storeXsdsOnDisk(xsdTable);
								xsdIterator = xsdValidationFiles.getEntries().iterator();
								while (xsdIterator.hasNext())
								{
									xsdEntry = (be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry)xsdIterator.next();
									// Each XSD key must contain a colon; without one, index 1
									// throws. Key "kmehr_v1:schema.xsd" yields property "kmehr.v1"
									// with value online.xsd.path, then "/kmehr_v1", then
									// "/schema.xsd".
									hashMap.put(xsdEntry.getKey().Split(':')[0].Replace("_", "."), getPropertyHandler().getProperty("online.xsd.path") + global::java.io.File.separator + xsdEntry.getKey().Split(':')[0] + global::java.io.File.separator + xsdEntry.getKey().Split(':')[1]);
								}
							}
							// The version is written before the properties file. If this write
							// throws, the loaded properties are not saved, and the inner catch
							// falls back to readFromDisk.
							storePropertiesVersionToDisk(validationPropertiesResult.getServerPropertiesVersion());
							storePropertiesOnDisk(hashMap);
							be.business.connector.core.utils.OnlinePropertiesHolder.reloadProperties();
						}
						else
						{
							// Reached when the versions match, or when the server version is blank
							// after the delete above.
							readFromDisk();
						}
						return validationPropertiesResult;
					}
					catch (global::System.Exception loadError) when (global::ikvm.runtime.Util.mapException(loadError) is global::java.lang.Exception)
					{
						// Any Java exception during the download falls back to the disk copy. The
						// method then returns null even if that copy loads.
						readFromDisk();
					}
				}
				catch (global::System.Exception ex)
				{
					be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
				}
				finally
				{
					be.business.connector.core.utils.OnlineProperties.setLoaded(true);
				}
			}
			return null;
		}
		
		// Checks the rid before the session. It then sends a sealed status request and returns the
		// checked, unsealed result. A connection failure is wrapped with the executor label; it
		// and every other failure go to errorHandler, and the method then returns null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 11, 107, 138, 168, 102, 102, 104, 103, 127, 18, 98, 159, 6, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModuleV4#getData(GetPrescriptionStatusParam)" })]
		public virtual be.recipe.services.prescriber.GetPrescriptionStatusResult getData(be.recipe.services.prescriber.GetPrescriptionStatusParam param)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(param.getRid());
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.recipe.services.prescriber.GetPrescriptionStatus prescriptionStatus = getGetPrescriptionStatus(param);
				try
				{
					be.recipe.services.prescriber.GetPrescriptionStatusResponse response = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().getPrescriptionStatus(prescriptionStatus);
					be.recipe.services.prescriber.GetPrescriptionStatusResult prescriptionStatusResult = unsealGetPrescriptionStatusResponse(response);
					checkStatus(prescriptionStatusResult);
					return prescriptionStatusResult;
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
				return null;
			}
		}
		
		// Checks the session before the patient id, the reverse of the order in the status
		// overload, then follows the same seal, send, unseal and check path for the rid history.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 80, 106, 139, 168, 108, 104, 103, 127, 18, 98, 159, 6, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModuleV4#getData(ListPrescriptionHistoryParam)" })]
		public virtual be.recipe.services.prescriber.ListRidsHistoryResult getData(be.recipe.services.prescriber.ListRidsHistoryParam param)
		{
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				be.recipe.services.prescriber.ListRidsHistory listPrescriptionHistoryRequest = getListPrescriptionHistoryRequest(param);
				try
				{
					be.recipe.services.prescriber.ListRidsHistoryResponse response = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().listRidsHistory(listPrescriptionHistoryRequest);
					be.recipe.services.prescriber.ListRidsHistoryResult listPrescriptionHistoryResult = unsealListPrescriptionHistoryResponse(response);
					checkStatus(listPrescriptionHistoryResult);
					return listPrescriptionHistoryResult;
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
				return null;
			}
		}
		
		// Validates the rid, then the vision, then the session before sending the vision update.
		// On a connection failure the wrapped exception is thrown and caught right away, so it
		// also ends in errorHandler and a null return, as other failures do.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 134, 107, 108, 170, 136, 108, 104, 103, 127, 12, 98, 159, 6, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModuleV4#putData(PutVisionParam)" })]
		public virtual be.recipe.services.prescriber.PutVisionResult putData(be.recipe.services.prescriber.PutVisionParam param)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(param.getRid());
			be.business.connector.projects.common.utils.ValidationUtils.validateVisi(param.getVision(), false);
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.recipe.services.prescriber.PutVision request = putVisionRequest(param);
				be.recipe.services.prescriber.PutVisionResponse response = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().putVisionForPrescriber(request);
				be.recipe.services.prescriber.PutVisionResult putVisionResult = unsealPutVisionResponse(response);
				checkStatus(putVisionResult);
				return putVisionResult;
			}
			catch (global::javax.xml.ws.WebServiceException webServiceException)
			{
				try
				{
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
				catch (global::System.Exception ex)
				{
					be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
					return null;
				}
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
				return null;
			}
		}
		
		// Checks the session, then the patient id, and returns the checked list of open rids.
		// Failures go to errorHandler and then return null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 189, 106, 139, 168, 108, 104, 103, 127, 18, 98, 159, 6, 98, 135 })]
		[global::org.perf4j.aop.Profiled(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.PrescriberIntegrationModuleV4#getData(ListOpenRidsParam)" })]
		public virtual be.recipe.services.prescriber.ListOpenRidsResult getData(be.recipe.services.prescriber.ListOpenRidsParam param)
		{
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				be.recipe.services.prescriber.ListOpenRids listOpenRids = getListOpenRids(param);
				try
				{
					be.recipe.services.prescriber.ListOpenRidsResponse response = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().listOpenRids(listOpenRids);
					be.recipe.services.prescriber.ListOpenRidsResult listOpenRidsResult = unsealListOpenRidsResponse(response);
					checkStatus(listOpenRidsResult);
					return listOpenRidsResult;
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (global::System.Exception ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(global::ikvm.runtime.Util.mapException(ex));
				return null;
			}
		}
		
		// Checks the session and validates the whole batch before anything is encrypted, so one
		// invalid DTO stops the batch before any request. The work is then handed to
		// encryptionUtils together with this instance, and the list it returns is passed back.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;)Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 238, 106, 103 })]
		public virtual global::java.util.List createPrescriptions(global::java.util.List dtos)
		{
			global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			validateCreatePrescriptionDTOs(dtos);
			return encryptionUtils.doEncryptions(dtos, this);
		}
		
		
		// The base class is initialized before the logger is created, so its static state is ready
		// before any instance of this class is built.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 114, 69, 101, 42 })]
		static PrescriberIntegrationModuleDevV4Impl()
		{
			AbstractPrescriberIntegrationModule.ensureInitialized();
			PrescriberIntegrationModuleDevV4Impl.LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleDevV4Impl>.Value);
		}
		
		// Explicit interface implementation, so it can be reached only through a
		// GetPrescription.Command reference. getPrescription(string) is a separate entry point
		// that takes a rid.
		[global::IKVM.Attributes.HideFromJava]
		be.recipe.api.Prescription be.recipe.api.prescriber.GetPrescription.Command.@get(be.recipe.api.prescriber.GetPrescription getPrescription)
		{
			// This delegates to the module's own get, which reads through the prescription
			// service chain.
			return this.@get(getPrescription);
		}
	}
}
