/*
 * Runs the prescriber side of a prescription service. Most public operations follow the same path:
 * check the session, validate the input, put the session symmetric key into a parameter object,
 * marshal it to XML, seal it for the first recipe ETK, wrap it in a request stamped with program
 * id, id and issue instant, and call the RecipePrescriberServiceV4Impl singleton. The reply is
 * then unsealed with that same symmetric key and passed through checkStatus. Prescription and
 * notification payloads are compressed and then encrypted before sealing; prescriptions and
 * feedbacks that come back are unsealed and then decompressed. getData for validation properties
 * also keeps a disk cache of online properties and XSD files, keyed by a server version string.
 */
using System;
using be.business.connector.common;
using be.business.connector.common.module;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe.prescriber.services;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.recipe.core.v4;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.api.prescriber;
using be.recipe.api.text;
using be.recipe.services.core;
using be.recipe.services.prescriber;
using org.perf4j.aop;
using org.slf4j;
using CollectionUtils = org.apache.commons.collections.CollectionUtils;
using DateTime = org.joda.time.DateTime;
using File = java.io.File;
using FileUtils = org.apache.commons.io.FileUtils;
using StringUtils = org.apache.commons.lang.StringUtils;
using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
using ListOpenRidsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse;
using ListRidsHistoryResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse;
using CreatePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse;
using ListFeedbacksResponse = be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponse;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;
using SendNotificationResponse = be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponse;
using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;
using VisionOtherPrescribers = be.recipe.api.prescriber.VisionOtherPrescribers;

namespace be.business.connector.recipe.prescriber
{
    /// <summary>
    /// Besides the V4 prescriber module, the class implements three command interfaces, and
    /// createPrescriptions passes the instance itself to encryptionUtils.
    /// </summary>
    public class PrescriberIntegrationModuleV4Impl : AbstractPrescriberIntegrationModule, PrescriberIntegrationModuleV4, ListPrescriptions.Command, PutVisionOtherPrescribers.Command, GetPrescription.Command
    {
        /// <summary>
        /// Used for disk-cache, unzip and sealing-initialisation failures, which are logged and not
        /// rethrown.
        /// </summary>
        private static Logger LOG = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<PrescriberIntegrationModuleV4Impl>.Value);
        /// <summary>
        /// Marshaller typed for CreatePrescriptionResult and CreatePrescriptionParam. Only the
        /// seven-argument createPrescription uses it. Other methods build their own local
        /// MarshallerHelper, and several of those locals are also named helper, which hides this
        /// field inside them.
        /// </summary>
        internal readonly MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<CreatePrescriptionResult>.Value, ikvm.@internal.ClassLiteral<CreatePrescriptionParam>.Value);
        /// <summary>
        /// Built once in the constructor and used only by createPrescriptions.
        /// </summary>
        private readonly PrescriberEncryptionUtils encryptionUtils;

        /// <summary>
        /// Field 2 of java.util.Calendar is MONTH, so this returns the current date plus three
        /// months, formatted as yyyy-MM-dd in the default time zone. Only the four-argument
        /// createPrescription uses it.
        /// </summary>
        private string getDefaultExpirationDate()
        {
            java.util.Calendar expirationDate = java.util.Calendar.getInstance();
            expirationDate.add(2, 3);
            java.text.SimpleDateFormat df = new java.text.SimpleDateFormat("yyyy-MM-dd");
            return df.format(expirationDate.getTime());
        }

        /// <summary>
        /// Creates one prescription and returns the RID from the server's reply. The session,
        /// patient id and visi checks run before the try, so their exceptions reach the caller
        /// directly. Every later failure goes to Exceptionutils.errorHandler, and null is returned
        /// only if that handler returns normally. The KMEHR check and the reference-source-version
        /// extraction both read the original uncompressed bytes. The bytes sent are compressed
        /// first and then encrypted.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#createPrescription"
        })]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, VisionOtherPrescribers visionOtherPrescribers, string expirationDate)
        {
            int flag = feedbackRequested ? 1 : 0;
            ApplicationConfig.getInstance().assertValidSession();
            ValidationUtils.validatePatientId(patientId);
            ValidationUtils.validateVisi(visi, false);
            try
            {
                PropertyHandler.getInstance();
                // Unlike the patient id and visi checks, expiration-date and KMEHR validation run
                // inside the try, so their failures go through errorHandler.
                ValidationUtils.validateExpirationDate(expirationDate);
                validateKmehr(prescription, prescriptionType, expirationDate);
                // The whole recipe ETK list is fetched, but only element 0 is used to seal the
                // request below.
                java.util.List recipeEtkList = getEtkHelper().getRecipe_ETK();
                byte[] compressedPrescription = IOUtils.compress(prescription);
                // The compressed bytes are encrypted with a key tied to the patient id and
                // prescription type. The returned Encrypted object carries both the ciphertext and
                // the key identifier used below.
                be.recipe.api.PrescriptionContent.Encrypted encryptedContent = prescriptionContentFactory.create(compressedPrescription).encrypt(be.recipe.api.patient.Patient.ID.patientID(patientId), be.recipe.api.Prescription.Type.prescriptionType(prescriptionType));
                // The variable is reused, so from here on compressedPrescription holds the
                // encrypted bytes. Those encrypted bytes, not the plain compressed ones, go into
                // the parameter.
                compressedPrescription = encryptedContent.bytes();
                CreatePrescriptionParam content = new CreatePrescriptionParam();
                content.setPrescription(compressedPrescription);
                content.setPrescriptionType(prescriptionType);
                content.setFeedbackRequested(flag != 0);
                content.setKeyId(((ExtendableString)encryptedContent.key()).toString());
                content.setSymmKey(getSymmKey().getEncoded());
                content.setPatientId(patientId);
                content.setExpirationDate(expirationDate);
                content.setVision(visi);
                content.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(visionOtherPrescribers));
                CreatePrescriptionRequest request = new CreatePrescriptionRequest();
                byte[] contentBytes = helper.toXMLByteArray(content);
                // The XML is sealed for the first recipe ETK, and createSecuredContentType wraps
                // the sealed bytes into the request's secured-content element.
                request.setSecuredCreatePrescriptionRequest(createSecuredContentType(sealRequest((EncryptionToken)recipeEtkList.get(0), contentBytes)));
                request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
                request.setId(getId());
                request.setIssueInstant(new DateTime());
                CreatePrescriptionAdministrativeInformationType administrativeInfo = new CreatePrescriptionAdministrativeInformationType();
                administrativeInfo.setKeyIdentifier(java.lang.String.instancehelper_getBytes(((ExtendableString)encryptedContent.key()).toString()));
                administrativeInfo.setPrescriptionVersion(PropertyHandler.getInstance().getProperty("prescription.version"));
                // The reference source version is extracted from the original KMEHR bytes, not
                // from the compressed or encrypted copy.
                administrativeInfo.setReferenceSourceVersion(AbstractIntegrationModule.extractReferenceSourceVersionFromKmehr(prescription));
                administrativeInfo.setPrescriptionType(prescriptionType);
                request.setAdministrativeInformation(administrativeInfo);
                CreatePrescriptionResponse response = RecipePrescriberServiceV4Impl.getInstance().createPrescription(request);
                // The secured reply is unsealed with the session symmetric key and cast to
                // CreatePrescriptionResult. checkStatus then inspects it before the RID is
                // returned.
                CreatePrescriptionResult result = (CreatePrescriptionResult)helper.unsealWithSymmKey(response.getSecuredCreatePrescriptionResponse().getSecuredContent(), getSymmKey());
                checkStatus((ResponseType)result);
                return result.getRid();
            }
            catch (Exception e)
            {
                // The return of null is reached only if errorHandler does not throw.
                Exceptionutils.errorHandler(e);
                return null;
            }
        }

        /// <summary>
        /// Overload without visi, vision of other prescribers or expiration date. It passes a null
        /// visi and the default date (three months ahead) to the six-argument overload, which adds
        /// a null VisionOtherPrescribers before calling the full version.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#createPrescription"
        })]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType)
        {
            int flag = feedbackRequested ? 1 : 0;
            return createPrescription(flag != 0, patientId, prescription, prescriptionType, (string)null, getDefaultExpirationDate());
        }

        /// <summary>
        /// Marshals data using the given class and seals it for the first recipe ETK, fetching the
        /// ETK list on every call. getPrescription uses it directly, and getSealedData uses it for
        /// validation-property parameters.
        /// </summary>
        public virtual byte[] sealForRecipe(object data, java.lang.Class type)
        {
            MarshallerHelper marshaller = new MarshallerHelper(ikvm.@internal.ClassLiteral<java.lang.Object>.Value, type);
            EncryptionToken recipeEtk = (EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
            return sealRequest(recipeEtk, marshaller.toXMLByteArray(data));
        }

        /// <summary>
        /// Sends a notification to every ETK found for the executor. The session check runs outside
        /// the try, so it throws straight to the caller. Everything else, including
        /// notification-format and patient-id validation, ends in errorHandler, and the method
        /// returns nothing.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "PrescriberIntegrationModule#sendNotification"
        })]
        public virtual void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId)
        {
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                getKmehrHelper().assertValidNotification(notificationText);
                ValidationUtils.validatePatientId(patientId);
                MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<java.lang.Object>.Value, ikvm.@internal.ClassLiteral<SendNotificationParam>.Value);
                java.util.List recipeEtkList = getEtkHelper().getRecipe_ETK();
                java.util.ArrayList executorEtkList = new java.util.ArrayList();
                // Lookup falls back in order: ame by executorId, then amf by executorId, then amg
                // by hospitalId. A lookup that throws adds nothing to the list, so only the first
                // one that succeeds contributes ETKs.
                try
                {
                    executorEtkList.addAll(getEtkHelper().getEtks(KgssIdentifierType.ame, executorId));
                }
                catch (Exception ameException)
                {
                    try
                    {
                        executorEtkList.addAll(getEtkHelper().getEtks(KgssIdentifierType.amf, executorId));
                    }
                    catch (Exception amfException)
                    {
                        try
                        {
                            executorEtkList.addAll(getEtkHelper().getEtks(KgssIdentifierType.amg, hospitalId));
                        }
                        catch (Exception amgException)
                        {
                            // All three lookups failed. The handler gets the amf exception plus
                            // the ame and amg messages joined with no separator. If the handler
                            // returns, executorEtkList stays empty and the loop below sends
                            // nothing.
                            Exceptionutils.errorHandler(amfException, java.lang.Throwable.instancehelper_getMessage(ameException) + java.lang.Throwable.instancehelper_getMessage(amgException));
                        }
                    }
                }
                // The text is compressed once, then sealed separately for each executor ETK, so
                // each recipient gets its own encrypted copy.
                byte[] compressedContent = IOUtils.compress(notificationText);
                // One request per executor ETK. A WebServiceException on any one request leaves
                // the loop, so ETKs later in the list receive nothing. It becomes an
                // IntegrationModuleException, and the outer catch then hands that to errorHandler.
                for (int i = 0; i < executorEtkList.size(); ++i)
                {
                    EncryptionToken executorEtk = (EncryptionToken)executorEtkList.get(i);
                    byte[] encryptedMessage = sealNotification(executorEtk, compressedContent);
                    SendNotificationParam content = new SendNotificationParam();
                    content.setContent(encryptedMessage);
                    content.setExecutorId(executorId);
                    content.setPatientId(patientId);
                    content.setSymmKey(getSymmKey().getEncoded());
                    SendNotificationRequest request = new SendNotificationRequest();
                    byte[] contentBytes = helper.toXMLByteArray(content);
                    // The content already holds a message sealed for the executor, and the whole
                    // parameter is sealed a second time for the recipe ETK.
                    request.setSecuredSendNotificationRequest(createSecuredContentType(sealRequest((EncryptionToken)recipeEtkList.get(0), contentBytes)));
                    request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
                    request.setIssueInstant(new DateTime());
                    request.setId(getId());
                    try
                    {
                        SendNotificationResponse response = RecipePrescriberServiceV4Impl.getInstance().sendNotification(request);
                        MarshallerHelper responseHelper = new MarshallerHelper(ikvm.@internal.ClassLiteral<SendNotificationResult>.Value, ikvm.@internal.ClassLiteral<SendNotificationResult>.Value);
                        SendNotificationResult result = (SendNotificationResult)responseHelper.unsealWithSymmKey(response.getSecuredSendNotificationResponse().getSecuredContent(), getSymmKey());
                        checkStatus((ResponseType)result);
                    }
                    catch (javax.xml.ws.WebServiceException e)
                    {
                        throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), e);
                    }
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
        }

        /// <summary>
        /// Builds the request for validation properties. The symmetric key is written into param
        /// here, and getSealedData writes it again before sealing.
        /// </summary>
        protected internal virtual GetValidationPropertiesRequest getValidationProperties(ValidationPropertiesParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            GetValidationPropertiesRequest request = new GetValidationPropertiesRequest();
            request.setSecuredGetValidationPropertiesRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
            request.setIssueInstant(new DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Unseals the reply with the session symmetric key and casts the content to
        /// ValidationPropertiesResult.
        /// </summary>
        private ValidationPropertiesResult unsealValidationPropertiesResponse(GetValidationPropertiesResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<ValidationPropertiesResult>.Value, ikvm.@internal.ClassLiteral<javax.xml.validation.Schema>.Value);
            return (ValidationPropertiesResult)helper.unsealWithSymmKey(response.getSecuredGetValidationPropertiesResponse().getSecuredContent(), getSymmKey());
        }

        /// <summary>
        /// Returns the first line of online.properties.version.txt under the configured version
        /// path. If the file is missing, or empty so readLine returns null, it returns the
        /// configured online.properties.version value instead. For example, a first line of 12
        /// returns "12", and an empty file returns the configured value. Any failure is rethrown as
        /// an IntegrationModuleException with the executor connection label.
        /// </summary>
        private string readPropertiesVersionFromDisk()
        {
            try
            {
                string onlinePropertiesVersionPath = this.getPropertyHandler().getProperty("online.properties.version.path");
                File file = new File(onlinePropertiesVersionPath + "/online.properties.version.txt");
                if (!file.exists())
                {
                    return this.getPropertyHandler().getProperty("online.properties.version");
                }
                else
                {
                    java.io.BufferedReader reader = new java.io.BufferedReader(new java.io.FileReader(file));
                    string version;
                    try
                    {
                        if ((version = reader.readLine()) == null)
                        {
                            version = this.getPropertyHandler().getProperty("online.properties.version");
                        }
                    }
                    catch (Exception ex)
                    {
                        // If reading fails, the reader is still closed. A failure while closing is
                        // attached to the original exception as suppressed, and the original is
                        // rethrown to the outer catch.
                        try
                        {
                            reader.close();
                        }
                        catch (Exception e)
                        {
                            java.lang.Throwable.instancehelper_addSuppressed(ex, e);
                        }
                        throw;
                    }
                    reader.close();
                    return version;
                }
            }
            catch (Exception e)
            {
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
            }
        }

        /// <summary>
        /// Removes the whole directory named by online.properties.file, which is where
        /// storePropertiesOnDisk writes online.properties.txt. A failed delete is only logged, so
        /// any old file stays and readFromDisk can still load it later.
        /// </summary>
        private void deleteOnlineProperties()
        {
            string onlinePropertiesFile = this.getPropertyHandler().getProperty("online.properties.file");
            try
            {
                FileUtils.deleteDirectory(new File(onlinePropertiesFile));
            }
            catch (java.io.IOException e)
            {
                LOG.error("Failed to delete online properties from local cache", e);
            }
        }

        /// <summary>
        /// Unzips each archive into online.xsd.path plus the part of its key before the first
        /// colon. For example, key a_b:c.xsd goes to folder a_b, and a key with no colon uses the
        /// whole key as the folder. Each entry has its own try, so one bad archive is logged and
        /// the rest are still written. An empty map writes nothing.
        /// </summary>
        private void storeXsdsOnDisk(java.util.Map xsdFiles)
        {
            if (CollectionUtils.isNotEmpty(xsdFiles.values()))
            {
                java.util.Iterator enumKeys = xsdFiles.keySet().iterator();
                while (enumKeys.hasNext())
                {
                    string key = (string)enumKeys.next();
                    try
                    {
                        unzip((byte[])xsdFiles.get(key), this.getPropertyHandler().getProperty("online.xsd.path") + File.separator + java.lang.String.instancehelper_split(key, ":")[0]);
                    }
                    catch (Exception e)
                    {
                        LOG.error("Failed to store the online xsds to disk", e);
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the version file with the server version. An IOException becomes an
        /// IntegrationModuleException. In getData that skips the later properties write and falls
        /// back to readFromDisk.
        /// </summary>
        protected internal virtual void storePropertiesVersionToDisk(string serverPropertiesVersion)
        {
            try
            {
                string onlinePropertiesVersionPath = this.getPropertyHandler().getProperty("online.properties.version.path");
                File file = new File(onlinePropertiesVersionPath + "/online.properties.version.txt");
                FileUtils.writeStringToFile(file, serverPropertiesVersion);
            }
            catch (java.io.IOException e)
            {
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
            }
        }

        /// <summary>
        /// Copies the map into java.util.Properties and writes it to online.properties.txt inside
        /// the online.properties.file directory, creating the directory first and replacing any
        /// earlier file. An empty map writes nothing. The stream is closed in finally, and an
        /// IOException is only logged.
        /// </summary>
        private void storePropertiesOnDisk(java.util.Map propertiesToStore)
        {
            if (CollectionUtils.isNotEmpty(propertiesToStore.values()))
            {
                try
                {
                    java.util.Properties properties = new java.util.Properties();
                    java.util.Iterator enumKeys = propertiesToStore.keySet().iterator();
                    while (enumKeys.hasNext())
                    {
                        string key = (string)enumKeys.next();
                        properties.put(key, propertiesToStore.get(key));
                    }
                    new File(getPropertyHandler().getProperty("online.properties.file")).mkdirs();
                    java.io.FileOutputStream output = new java.io.FileOutputStream(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
                    try
                    {
                        properties.store(output, null);
                    }
                    finally
                    {
                        output.close();
                    }
                }
                catch (java.io.IOException e)
                {
                    LOG.error("Failed to store the online properties to disk", e);
                }
            }
        }

        /// <summary>
        /// If online.properties.txt exists, its entries replace the property map of the shared
        /// OnlineProperties instance, and the holder is reloaded. A missing file leaves everything
        /// unchanged. Any failure is logged at info level and never reaches the caller.
        /// </summary>
        private void readFromDisk()
        {
            try
            {
                java.util.Properties properties = new java.util.Properties();
                File onlinePropertiesFile = new File(this.getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
                if (onlinePropertiesFile != null && onlinePropertiesFile.exists())
                {
                    java.io.FileInputStream input = new java.io.FileInputStream(onlinePropertiesFile);
                    try
                    {
                        properties.load(input);
                    }
                    finally
                    {
                        input.close();
                    }
                    OnlineProperties onlineProperties = OnlinePropertiesHolder.getInstance();
                    java.util.HashMap propertyMap = new java.util.HashMap();
                    java.util.Enumeration keys = properties.keys();
                    while (keys.hasMoreElements())
                    {
                        string key = (string)keys.nextElement();
                        propertyMap.put(key, properties.getProperty(key));
                    }
                    onlineProperties.setProperties(propertyMap);
                    OnlinePropertiesHolder.reloadProperties();
                }
            }
            catch (Exception e)
            {
                LOG.info("Failed to read online properties from disk, using default properties as default.", e);
            }
        }

        /// <summary>
        /// Writes the session symmetric key into the validation parameter and seals it for the
        /// recipe ETK through sealForRecipe.
        /// </summary>
        protected internal override byte[] getSealedData(ValidationPropertiesParam data)
        {
            data.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(data, ikvm.@internal.ClassLiteral<ValidationPropertiesParam>.Value);
        }

        /// <summary>
        /// Extracts each zip entry under destinationFolder, creating the folder if needed. The
        /// first IOException, including a rejected entry, stops extraction and is logged. Files
        /// written before that stay on disk.
        /// </summary>
        private static void unzip(byte[] file, string destinationFolder)
        {
            File destination = new File(destinationFolder);
            if (!destination.exists())
            {
                destination.mkdirs();
            }
            // One 1024-byte buffer is reused for every entry. Each entry is copied in chunks until
            // read returns 0 or less at the entry's end.
            byte[] buffer = new byte[1024];
            try
            {
                string destinationPath = destination.getCanonicalPath();
                java.io.ByteArrayInputStream bais = new java.io.ByteArrayInputStream(file);
                java.util.zip.ZipInputStream zif = new java.util.zip.ZipInputStream(bais);
                java.util.zip.ZipEntry ze = zif.getNextEntry();
                while (ze != null)
                {
                    string fileName = ze.getName();
                    File newFile = new File(destinationFolder + File.separator + fileName);
                    // The entry's canonical path must start with the destination's canonical path
                    // plus a separator. For example, an entry named ../x.xsd resolves one level
                    // up, fails this test and throws.
                    if (!newFile.getCanonicalPath().StartsWith(destinationPath + File.separator, StringComparison.Ordinal))
                    {
                        throw new java.io.IOException("Zip entry is outside of the target folder: " + fileName);
                    }
                    LOG.debug("Unzipping to " + newFile.getAbsolutePath());
                    // Parent folders are created so that entry names with subfolders can be
                    // written.
                    new File(newFile.getParent()).mkdirs();
                    java.io.FileOutputStream fos = new java.io.FileOutputStream(newFile);
                    int len;
                    while ((len = zif.read(buffer)) > 0)
                    {
                        fos.write(buffer, 0, len);
                    }
                    fos.close();
                    zif.closeEntry();
                    ze = zif.getNextEntry();
                }
                zif.closeEntry();
                zif.close();
                bais.close();
            }
            catch (java.io.IOException e)
            {
                LOG.error("Error while unzipping the xsd files from the server: ", e);
            }
        }

        /// <summary>
        /// Builds the prescription-status request. The symmetric key goes into param, the sealed
        /// parameter goes into secured content, and program id, issue instant and a fresh id are
        /// set. getData(GetPrescriptionStatusParam) sends it.
        /// </summary>
        public virtual GetPrescriptionStatusRequest getGetPrescriptionStatus(GetPrescriptionStatusParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            GetPrescriptionStatusRequest request = new GetPrescriptionStatusRequest();
            request.setSecuredGetPrescriptionStatusRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
            request.setIssueInstant(new DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Unseals the status reply with the same session symmetric key and casts it to
        /// GetPrescriptionStatusResult.
        /// </summary>
        public virtual GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<GetPrescriptionStatusResult>.Value, ikvm.@internal.ClassLiteral<java.lang.Object>.Value);
            return (GetPrescriptionStatusResult)helper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), getSymmKey());
        }

        /// <summary>
        /// Same request shape as getGetPrescriptionStatus, for the RID history of a patient.
        /// getData(ListRidsHistoryParam) sends it.
        /// </summary>
        private ListRidsHistoryRequest getListPrescriptionHistoryRequest(ListRidsHistoryParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            ListRidsHistoryRequest request = new ListRidsHistoryRequest();
            request.setSecuredListRidsHistoryRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
            request.setId(getId());
            request.setIssueInstant(new DateTime());
            return request;
        }

        /// <summary>
        /// Unseals the history reply with the session symmetric key.
        /// </summary>
        private ListRidsHistoryResult unsealListPrescriptionHistoryResponse(ListRidsHistoryResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<ListRidsHistoryResult>.Value, ikvm.@internal.ClassLiteral<java.lang.Object>.Value);
            return (ListRidsHistoryResult)helper.unsealWithSymmKey(response.getSecuredListRidsHistoryResponse().getSecuredContent(), getSymmKey());
        }

        /// <summary>
        /// Builds the put-vision request the same way. putData sends it.
        /// </summary>
        protected internal virtual PutVisionForPrescriberRequest putVisionRequest(PutVisionParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            PutVisionForPrescriberRequest request = new PutVisionForPrescriberRequest();
            request.setSecuredPutVisionForPrescriberRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
            request.setIssueInstant(new DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Unseals the put-vision reply with the session symmetric key.
        /// </summary>
        private PutVisionResult unsealPutVisionResponse(PutVisionForPrescriberResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<PutVisionResult>.Value, ikvm.@internal.ClassLiteral<java.lang.Object>.Value);
            PutVisionResult result = (PutVisionResult)helper.unsealWithSymmKey(response.getSecuredPutVisionForPrescriberResponse().getSecuredContent(), getSymmKey());
            return result;
        }

        /// <summary>
        /// Builds the open-RIDs request the same way. getData(ListOpenRidsParam) sends it.
        /// </summary>
        public virtual ListOpenRidsRequest getListOpenRids(ListOpenRidsParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            ListOpenRidsRequest request = new ListOpenRidsRequest();
            request.setSecuredListOpenRidsRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
            request.setIssueInstant(new DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Unseals the open-RIDs reply with the session symmetric key.
        /// </summary>
        public virtual ListOpenRidsResult unsealListOpenRidsResponse(ListOpenRidsResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<ListOpenRidsResult>.Value, ikvm.@internal.ClassLiteral<java.lang.Object>.Value);
            return (ListOpenRidsResult)helper.unsealWithSymmKey(response.getSecuredListOpenRidsResponse().getSecuredContent(), getSymmKey());
        }

        /// <summary>
        /// Gives the encryption helper the inherited keyCache. prepareCreatePrescription fills that
        /// same cache with one key per patient.
        /// </summary>
        public PrescriberIntegrationModuleV4Impl()
        {
            this.encryptionUtils = new PrescriberEncryptionUtils(PropertyHandler.getInstance(), EncryptionUtils.getInstance(), keyCache);
        }

        /// <summary>
        /// Overload without the vision of other prescribers. It passes a null
        /// VisionOtherPrescribers to the full createPrescription.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#createPrescription"
        })]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, string expirationDate)
        {
            int flag = feedbackRequested ? 1 : 0;
            return createPrescription(flag != 0, patientId, prescription, prescriptionType, visi, (VisionOtherPrescribers)null, expirationDate);
        }

        /// <summary>
        /// Batch creation. After the session check and DTO validation, the whole list goes to
        /// encryptionUtils together with this instance, and whatever list it returns is passed back
        /// unchanged.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#createPrescriptions"
        })]
        public virtual java.util.List createPrescriptions(java.util.List dtos)
        {
            ApplicationConfig.getInstance().assertValidSession();
            validateCreatePrescriptionDTOs(dtos);
            return this.encryptionUtils.doEncryptions(dtos, this);
        }

        /// <summary>
        /// Prepares for a later prescription. It fetches the recipe, KGSS and system ETKs, fetches
        /// a KGSS key for the patient if none is cached yet, and initialises sealing and unsealing.
        /// Failures of that initialisation are logged, not thrown.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "PrescriberIntegrationModule#prepareCreatePrescription"
        })]
        public virtual void prepareCreatePrescription(string patientId, string prescriptionType)
        {
            ApplicationConfig.getInstance().assertValidSession();
            this.getEtkHelper().getRecipe_ETK();
            this.getEtkHelper().getKGSS_ETK();
            this.getEtkHelper().getSystemETK();
            // The cache key is only patientId. A second call for the same patient with a different
            // prescriptionType reuses the first key without asking KGSS again.
            if (!this.keyCache.containsKey(patientId))
            {
                // The new key is requested with the requestor information, a null third argument,
                // the patient id, and the encoded first system ETK.
                this.keyCache.put(patientId, this.getNewKeyFromKgss(prescriptionType, StandaloneRequestorProvider.getRequestorIdInformation(), null, patientId, ((EncryptionToken)this.getEtkHelper().getSystemETK().get(0)).getEncoded()));
            }
            try
            {
                EncryptionUtils.getInstance().initSealing();
                EncryptionUtils.getInstance().initUnsealing();
            }
            catch (Exception e)
            {
                LOG.error("Failed to store the online properties to disk", e);
            }
        }

        /// <summary>
        /// Fetches a prescription by RID. The RID is validated before the session is checked, and
        /// both checks run outside the try. The reply is unsealed with the session key and checked,
        /// and any prescription content inside it is decrypted and decompressed in place. Other
        /// failures go to errorHandler, and the method returns null if that handler returns.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModule#getPrescription"
        })]
        public virtual GetPrescriptionForPrescriberResult getPrescription(string rid)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<GetPrescriptionForPrescriberResult>.Value, ikvm.@internal.ClassLiteral<GetPrescriptionForPrescriberParam>.Value);
                GetPrescriptionForPrescriberParam content = new GetPrescriptionForPrescriberParam();
                content.setRid(rid);
                content.setSymmKey(getSymmKey().getEncoded());
                GetPrescriptionRequest request = new GetPrescriptionRequest();
                request.setSecuredGetPrescriptionRequest(createSecuredContentType(sealForRecipe(content, ikvm.@internal.ClassLiteral<GetPrescriptionForPrescriberParam>.Value)));
                request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                try
                {
                    GetPrescriptionResponse response = RecipePrescriberServiceV4Impl.getInstance().getPrescriptionForPrescriber(request);
                    GetPrescriptionForPrescriberResult result = (GetPrescriptionForPrescriberResult)helper.unsealWithSymmKey(response.getSecuredGetPrescriptionResponse().getSecuredContent(), getSymmKey());
                    checkStatus((ResponseType)result);
                    // A result without prescription bytes is returned as it came, without asking
                    // KGSS for a key.
                    if (result.getPrescription() != null)
                    {
                        // The key is looked up by the encryption key id in the result, using the
                        // first system ETK. Unsealing and then decompressing reverses
                        // createPrescription, which compresses and then encrypts.
                        KeyResult key = this.getKeyFromKgss(result.getEncryptionKeyId(), ((EncryptionToken)this.getEtkHelper().getSystemETK().get(0)).getEncoded());
                        byte[] uncompressedPrescription = IOUtils.decompress(this.unsealPrescriptionForUnknown(key, result.getPrescription()));
                        result.setPrescription(uncompressedPrescription);
                    }
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
            return null;
        }

        /// <summary>
        /// Revokes a prescription by RID with a reason. It uses the same sealing and status check
        /// as the other calls and returns nothing. Connection errors become
        /// IntegrationModuleException with the prescriber label, and every failure inside the try
        /// ends in errorHandler.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModule#revokePrescription"
        })]
        public virtual void revokePrescription(string rid, string reason)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<java.lang.Object>.Value, ikvm.@internal.ClassLiteral<RevokePrescriptionParam>.Value);
                java.util.List recipeEtkList = getEtkHelper().getRecipe_ETK();
                RevokePrescriptionParam content = new RevokePrescriptionParam();
                content.setRid(rid);
                content.setReason(reason);
                content.setSymmKey(getSymmKey().getEncoded());
                RevokePrescriptionRequest request = new RevokePrescriptionRequest();
                byte[] contentBytes = helper.toXMLByteArray(content);
                request.setSecuredRevokePrescriptionRequest(createSecuredContentType(sealRequest((EncryptionToken)recipeEtkList.get(0), contentBytes)));
                request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                try
                {
                    RevokePrescriptionResponse response = RecipePrescriberServiceV4Impl.getInstance().revokePrescription(request);
                    MarshallerHelper responseHelper = new MarshallerHelper(ikvm.@internal.ClassLiteral<RevokePrescriptionResult>.Value, ikvm.@internal.ClassLiteral<java.lang.Object>.Value);
                    RevokePrescriptionResult result = (RevokePrescriptionResult)responseHelper.unsealWithSymmKey(response.getSecuredRevokePrescriptionResponse().getSecuredContent(), getSymmKey());
                    checkStatus((ResponseType)result);
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
        }

        /// <summary>
        /// Passes executorId again as the hospital id, so the last fallback (amg) looks up ETKs by
        /// the executor id.
        /// </summary>
        public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
        {
            this.sendNotification(notificationText, patientId, executorId, executorId);
        }

        /// <summary>
        /// Sets whether feedback is allowed on one RID. The flag and RID travel in a parameter
        /// sealed for the first recipe ETK, and the reply is status-checked. Failures go to
        /// errorHandler.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModule#updateFeedbackFlag"
        })]
        public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
        {
            int flag = feedbackAllowed ? 1 : 0;
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<java.lang.Object>.Value, ikvm.@internal.ClassLiteral<UpdateFeedbackFlagParam>.Value);
                java.util.List recipeEtkList = getEtkHelper().getRecipe_ETK();
                UpdateFeedbackFlagParam content = new UpdateFeedbackFlagParam();
                content.setAllowFeedback(flag != 0);
                content.setRid(rid);
                content.setSymmKey(getSymmKey().getEncoded());
                PutFeedbackFlagRequest request = new PutFeedbackFlagRequest();
                byte[] contentBytes = helper.toXMLByteArray(content);
                request.setSecuredPutFeedbackFlagRequest(createSecuredContentType(sealRequest((EncryptionToken)recipeEtkList.get(0), contentBytes)));
                request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                try
                {
                    PutFeedbackFlagResponse response = RecipePrescriberServiceV4Impl.getInstance().putFeedbackFlag(request);
                    MarshallerHelper responseHelper = new MarshallerHelper(ikvm.@internal.ClassLiteral<UpdateFeedbackFlagResult>.Value, ikvm.@internal.ClassLiteral<UpdateFeedbackFlagResult>.Value);
                    UpdateFeedbackFlagResult result = (UpdateFeedbackFlagResult)responseHelper.unsealWithSymmKey(response.getSecuredPutFeedbackFlagResponse().getSecuredContent(), getSymmKey());
                    checkStatus((ResponseType)result);
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
        }

        /// <summary>
        /// Lists feedbacks, filtered by the read flag, and returns the same list object the result
        /// holds. Each element is replaced by a domain ListFeedbackItem whose content is unsealed
        /// and decompressed. If the call itself fails, errorHandler runs and null is returned when
        /// the handler returns.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModule#listFeedback"
        })]
        public virtual java.util.List listFeedback(bool readFlag)
        {
            int flag = readFlag ? 1 : 0;
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper helper = new MarshallerHelper(ikvm.@internal.ClassLiteral<ListFeedbacksResult>.Value, ikvm.@internal.ClassLiteral<ListFeedbacksParam>.Value);
                java.util.List recipeEtkList = getEtkHelper().getRecipe_ETK();
                ListFeedbacksParam content = new ListFeedbacksParam();
                content.setReadFlag(flag != 0);
                content.setSymmKey(getSymmKey().getEncoded());
                ListFeedbacksRequest request = new ListFeedbacksRequest();
                byte[] contentBytes = helper.toXMLByteArray(content);
                request.setSecuredListFeedbacksRequest(createSecuredContentType(sealRequest((EncryptionToken)recipeEtkList.get(0), contentBytes)));
                request.setProgramId(AbstractRecipeClient.programId(this.GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                try
                {
                    ListFeedbacksResponse response = RecipePrescriberServiceV4Impl.getInstance().listFeedbacks(request);
                    ListFeedbacksResult result = (ListFeedbacksResult)helper.unsealWithSymmKey(response.getSecuredListFeedbacksResponse().getSecuredContent(), getSymmKey());
                    checkStatus((ResponseType)result);
                    java.util.List feedbacks = result.getFeedbacks();
                    for (int i = 0; i < feedbacks.size(); ++i)
                    {
                        be.business.connector.recipe.prescriber.domain.ListFeedbackItem item = new be.business.connector.recipe.prescriber.domain.ListFeedbackItem((be.recipe.services.prescriber.ListFeedbackItem)feedbacks.get(i));
                        byte[] feedbackBytes = item.getContent();
                        try
                        {
                            // Failures are handled per item. An item whose unsealing or
                            // decompression throws keeps its exception through setLinkedException,
                            // and the loop goes on to the next item. A null result from
                            // unsealFeedback is stored as null content, skipping decompression.
                            feedbackBytes = unsealFeedback(feedbackBytes);
                            feedbackBytes = feedbackBytes == null ? feedbackBytes : IOUtils.decompress(feedbackBytes);
                            item.setContent(feedbackBytes);
                        }
                        catch (Exception e)
                        {
                            item.setLinkedException(e);
                        }
                        // Writes the domain item back at the same index, so the returned list
                        // holds domain objects rather than service items.
                        feedbacks.set(i, item);
                    }
                    return feedbacks;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
                return null;
            }
        }

        /// <summary>
        /// Loads online validation properties once. While OnlineProperties is not marked loaded, it
        /// fetches them from the server and compares the server version with the local one to
        /// decide between rebuilding the disk cache and reading it back. It returns the server
        /// result on success. It returns null after a failure, and on every call once the loaded
        /// flag is set.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModule#getData(ValidationPropertiesParam)"
        })]
        public virtual ValidationPropertiesResult getData(ValidationPropertiesParam param)
        {
            ApplicationConfig.getInstance().assertValidSession();
            if (!OnlineProperties.isLoaded())
            {
                try
                {
                    GetValidationPropertiesRequest request = this.getValidationProperties(param);
                    GetValidationPropertiesResponse response = RecipePrescriberServiceV4Impl.getInstance().getValidationProperties(request);
                    ValidationPropertiesResult result = this.unsealValidationPropertiesResponse(response);
                    checkStatus((ResponseType)result);
                    OnlineProperties onlineProperties = OnlinePropertiesHolder.getInstance();
                    ValidationPropertiesResult.Properties properties = result.getProperties();
                    string currentVersion = this.readPropertiesVersionFromDisk();
                    // A null or empty server version deletes the cached properties. Because
                    // isNotBlank then fails below, readFromDisk runs, finds no file in the deleted
                    // directory and leaves the properties unchanged.
                    if (result.getServerPropertiesVersion() == null || result.getServerPropertiesVersion() != null && result.getServerPropertiesVersion().Equals(""))
                    {
                        this.deleteOnlineProperties();
                    }
                    else if (result.getServerPropertiesVersion() != null && currentVersion != null && !result.getServerPropertiesVersion().Equals(currentVersion))
                    {
                        this.deleteOnlineProperties();
                    }
                    if (StringUtils.isNotBlank(result.getServerPropertiesVersion()) && !result.getServerPropertiesVersion().Equals(currentVersion))
                    {
                        java.util.HashMap propertyMap = new java.util.HashMap();
                        // Server properties replace the in-memory map only when the result has at
                        // least one entry.
                        if (properties != null && CollectionUtils.isNotEmpty(properties.getEntries()))
                        {
                            java.util.Iterator propertyEntries = properties.getEntries().iterator();
                            while (propertyEntries.hasNext())
                            {
                                ValidationPropertiesResult.Properties.Entry entry = (ValidationPropertiesResult.Properties.Entry)propertyEntries.next();
                                propertyMap.put(entry.getKey(), entry.getValue());
                            }
                            onlineProperties.setProperties(propertyMap);
                        }
                        // XSD archives are put into memory and flagged as set, then unzipped to
                        // disk before their paths are added to propertyMap.
                        if (result.getXsdValidationFiles() != null && CollectionUtils.isNotEmpty(result.getXsdValidationFiles().getEntries()))
                        {
                            ValidationPropertiesResult.XsdValidationFiles files = result.getXsdValidationFiles();
                            java.util.HashMap xsdFilesMap = new java.util.HashMap();
                            java.util.Iterator strings = files.getEntries().iterator();
                            while (strings.hasNext())
                            {
                                ValidationPropertiesResult.XsdValidationFiles.Entry entry = (ValidationPropertiesResult.XsdValidationFiles.Entry)strings.next();
                                xsdFilesMap.put(entry.getKey(), entry.getValue());
                            }
                            onlineProperties.setXsdValidationFiles(xsdFilesMap);
                            OnlinePropertiesHolder.setXsdSet(true);
                            this.storeXsdsOnDisk(xsdFilesMap);
                            strings = files.getEntries().iterator();
                            while (strings.hasNext())
                            {
                                ValidationPropertiesResult.XsdValidationFiles.Entry entry = (ValidationPropertiesResult.XsdValidationFiles.Entry)strings.next();
                                // Each archive's key becomes a property. The part before the
                                // colon, with underscores turned into dots, is the name. The value
                                // is the path of the file named after the colon. For example, key
                                // a_b:c.xsd gives a.b = <online.xsd.path>/a_b/c.xsd.
                                propertyMap.put(java.lang.String.instancehelper_split(entry.getKey(), ":")[0].Replace("_", "."), this.getPropertyHandler().getProperty("online.xsd.path") + File.separator + java.lang.String.instancehelper_split(entry.getKey(), ":")[0] + File.separator + java.lang.String.instancehelper_split(entry.getKey(), ":")[1]);
                            }
                        }
                        // The version is written before the properties. If writing the version
                        // throws, the properties file is not written, and the catch below falls
                        // back to readFromDisk.
                        this.storePropertiesVersionToDisk(result.getServerPropertiesVersion());
                        this.storePropertiesOnDisk(propertyMap);
                        OnlinePropertiesHolder.reloadProperties();
                    }
                    else
                    {
                        this.readFromDisk();
                    }
                    return result;
                }
                catch (Exception)
                {
                    try
                    {
                        this.readFromDisk();
                    }
                    catch (Exception ex)
                    {
                        Exceptionutils.errorHandler(ex);
                    }
                }
                finally
                {
                    // The loaded flag is set even when the fetch failed, so later calls return
                    // null without asking the server again.
                    OnlineProperties.setLoaded(true);
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches a prescription's status. The RID is validated before the session check, and both
        /// run outside the try. Connection errors are labelled error.connection.executor, and other
        /// failures go through errorHandler, after which null is returned.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#getData(GetPrescriptionStatusParam)"
        })]
        public virtual GetPrescriptionStatusResult getData(GetPrescriptionStatusParam param)
        {
            RidValidator.validateRid(param.getRid());
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                GetPrescriptionStatusRequest request = this.getGetPrescriptionStatus(param);
                try
                {
                    GetPrescriptionStatusResponse response = RecipePrescriberServiceV4Impl.getInstance().getPrescriptionStatus(request);
                    GetPrescriptionStatusResult result = this.unsealGetPrescriptionStatusResponse(response);
                    checkStatus((ResponseType)result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
                return null;
            }
        }

        /// <summary>
        /// Fetches the RID history of a patient. The session is checked before the patient id. The
        /// request is built by getListPrescriptionHistoryRequest, and the reply is unsealed and
        /// status-checked. Failures go to errorHandler and give null.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#getData(ListPrescriptionHistoryParam)"
        })]
        public virtual ListRidsHistoryResult getData(ListRidsHistoryParam param)
        {
            ApplicationConfig.getInstance().assertValidSession();
            ValidationUtils.validatePatientId(param.getPatientId());
            try
            {
                ListRidsHistoryRequest request = this.getListPrescriptionHistoryRequest(param);
                try
                {
                    ListRidsHistoryResponse response = RecipePrescriberServiceV4Impl.getInstance().listRidsHistory(request);
                    ListRidsHistoryResult result = this.unsealListPrescriptionHistoryResponse(response);
                    checkStatus((ResponseType)result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
                return null;
            }
        }

        /// <summary>
        /// Sets the vision on one RID. The RID and vision are validated before the session check,
        /// all outside the try, so those errors reach the caller directly. Connection errors use
        /// the executor label, and other failures end in errorHandler and give null.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#putData(PutVisionParam)"
        })]
        public virtual PutVisionResult putData(PutVisionParam param)
        {
            RidValidator.validateRid(param.getRid());
            ValidationUtils.validateVisi(param.getVision(), false);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                PutVisionForPrescriberRequest request = this.putVisionRequest(param);
                try
                {
                    PutVisionForPrescriberResponse response = RecipePrescriberServiceV4Impl.getInstance().putVisionForPrescriber(request);
                    PutVisionResult result = this.unsealPutVisionResponse(response);
                    checkStatus((ResponseType)result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
                return null;
            }
        }

        /// <summary>
        /// Lists the open RIDs of a patient. The session is checked first, then the patient id,
        /// both outside the try. The reply is unsealed with the session key and status-checked.
        /// Failures inside the try go to errorHandler and give null.
        /// </summary>
        [ProfiledAttribute(new object[]
        {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PrescriberIntegrationModuleV4#getData(ListOpenRidsParam)"
        })]
        public virtual ListOpenRidsResult getData(ListOpenRidsParam param)
        {
            ApplicationConfig.getInstance().assertValidSession();
            ValidationUtils.validatePatientId(param.getPatientId());
            try
            {
                ListOpenRidsRequest request = this.getListOpenRids(param);
                try
                {
                    ListOpenRidsResponse response = RecipePrescriberServiceV4Impl.getInstance().listOpenRids(request);
                    ListOpenRidsResult result = this.unsealListOpenRidsResponse(response);
                    checkStatus((ResponseType)result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
                return null;
            }
        }
    }
}
