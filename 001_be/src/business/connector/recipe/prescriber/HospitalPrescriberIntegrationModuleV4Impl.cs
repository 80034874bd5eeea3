/*
 * Hospital-side prescriber client for a remote prescription service. It creates, reads and revokes
 * prescriptions, sends notifications to executors, lists feedback, changes feedback and vision
 * settings, and queries status, history and open rids. Almost every call builds a parameter object
 * that carries the session symmetric key and seals it to the first recipe ETK. It wraps that in a
 * request with program id, id and issue instant, sends it to the RecipePrescriberServiceV4Impl
 * singleton, unseals the reply with the same symmetric key and runs checkStatus on it.
 * Prescription and notification bodies are compressed before encryption, and reads reverse this.
 * Validation properties and XSD archives are synced with a versioned local disk cache.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using be.business.connector.common;
using be.business.connector.common.module;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe.prescriber.dto;
using be.business.connector.recipe.prescriber.services;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.api;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api.text;
using be.recipe.services.core;
using be.recipe.services.prescriber;
using java.io;
using java.text;
using java.util;
using java.util.zip;
using org.apache.commons.collections;
using org.apache.commons.@lang;
using org.perf4j.aop;
using org.slf4j;
using DateTime = org.joda.time.DateTime;
using FileUtils = org.apache.commons.io.FileUtils;
using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;
using GetPrescription = be.recipe.api.prescriber.GetPrescription;
using PutVisionOtherPrescribers = be.recipe.api.prescriber.PutVisionOtherPrescribers;
using VisionOtherPrescribers = be.recipe.api.prescriber.VisionOtherPrescribers;
using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
using ListRidsHistoryResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse;
using ListOpenRidsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse;
using CreatePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse;
using SendNotificationResponse = be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponse;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;
using ListFeedbacksResponse = be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponse;

namespace be.business.connector.recipe.prescriber
{
    /// <summary>
    /// Combines the prescriber module contract with three command interfaces. Each public entry
    /// point first asserts a valid session. Input validators placed before the try block throw
    /// straight to the caller. Anything thrown inside the try block is routed to
    /// Exceptionutils.errorHandler, and the method returns null or nothing if that handler returns
    /// normally.
    /// </summary>
    public class HospitalPrescriberIntegrationModuleV4Impl : AbstractPrescriberIntegrationModule,
        PrescriberIntegrationModuleV4, ListPrescriptions.Command,
        PutVisionOtherPrescribers.Command, GetPrescription.Command
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(typeof (HospitalPrescriberIntegrationModuleV4Impl));

        /// <summary>
        /// Batch helper used by createPrescriptions; it is built once per instance and holds this
        /// module's keyCache, so keys fetched by prepareCreatePrescription are in the cache it is
        /// given.
        /// </summary>
        private readonly PrescriberEncryptionUtils encryptionUtils;

        public HospitalPrescriberIntegrationModuleV4Impl()
        {
            // Wires the batch encryption helper to the property handler singleton, the encryption
            // utilities singleton and this instance's keyCache; keyCache must already be set when
            // this constructor body runs.
            encryptionUtils = new PrescriberEncryptionUtils(PropertyHandler.getInstance(), EncryptionUtils.getInstance(), keyCache);
        }

        /// <summary>
        /// Default expiration used by the shortest createPrescription overload: the current local
        /// time plus three calendar months, formatted as year-month-day. Calendar.add clamps to the
        /// last valid day when the target month is shorter.
        /// </summary>
        private string getDefaultExpirationDate()
        {
            Calendar now = Calendar.getInstance();
            now.add(Calendar.MONTH, 3);
            // A fresh SimpleDateFormat is made per call because that class keeps mutable state and
            // cannot be shared between threads.
            SimpleDateFormat sdf = new SimpleDateFormat("yyyy-MM-dd");
            return sdf.format(now.getTime());
        }

        [Profiled(tag = "0.PrescriberIntegrationModuleV4#createPrescription", logFailuresSeparately = true)]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription,
            string prescriptionType)
        {
            // Shortest overload: no visi and the three-month default expiration; it forwards to
            // the six-argument form, which in turn forwards to the full one.
            return createPrescription(feedbackRequested, patientId, prescription, prescriptionType, null,
                getDefaultExpirationDate());
        }

        [Profiled(tag = "0.PrescriberIntegrationModuleV4#createPrescription", logFailuresSeparately = true)]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription,
            string prescriptionType, string visi, string expirationDate)
        {
            // Passes null for the other-prescribers vision, so the full overload sends whatever
            // RecipePrescriberClient.toJAXB produces for null.
            return createPrescription(feedbackRequested, patientId, prescription, prescriptionType, visi, null,
                expirationDate);
        }

        [Profiled(tag = "0.PrescriberIntegrationModuleV4#createPrescription", logFailuresSeparately = true)]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription,
            string prescriptionType, string visi, VisionOtherPrescribers visionOtherPrescribers, string expirationDate)
        {
            // These checks run outside the try block, so a missing session or a bad patient id or
            // visi reaches the caller directly instead of passing through errorHandler.
            ApplicationConfig.getInstance().assertValidSession();
            ValidationUtils.validatePatientIdNotBlank(patientId);
            ValidationUtils.validatePatientId(patientId);
            ValidationUtils.validateVisi(visi, false);
            try
            {
                PropertyHandler.getInstance();

                // Expiration date and KMEHR content are validated inside the try block, so their
                // failures go through errorHandler like service errors do.
                ValidationUtils.validateExpirationDate(expirationDate);
                validateKmehr(prescription, prescriptionType, expirationDate);
                MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (CreatePrescriptionResult),
                    typeof (CreatePrescriptionParam));

                // Only the first recipe ETK is used, as the recipient of the sealed request below;
                // an empty list makes get(0) throw, which errorHandler then receives.
                List etks = getEtkHelper().getRecipe_ETK();
                // The prescription is compressed first and then encrypted by the content factory
                // for this patient id and prescription type; the server receives only ciphertext,
                // and the plain bytes are still used below to read the reference source version.
                byte[] prescriptionBytes = IOUtils.compress(prescription);
                PrescriptionContent.Encrypted encProvider =
                    prescriptionContentFactory.create(prescriptionBytes).encrypt(Patient.ID.patientID(patientId), Prescription.Type.prescriptionType(prescriptionType));

                // From here prescriptionBytes holds the encrypted form, not the compressed plain
                // form.
                prescriptionBytes = encProvider.bytes();
                CreatePrescriptionParam param = new CreatePrescriptionParam();
                param.setPrescription(prescriptionBytes);
                param.setPrescriptionType(prescriptionType);
                param.setFeedbackRequested(feedbackRequested);
                // The id of the content encryption key travels inside the sealed parameter and, as
                // bytes, in the administrative information, so a reader can later ask for the same
                // key.
                param.setKeyId(encProvider.key().ToString());
                // The encoded session symmetric key is sent so the service can seal its answer
                // with it; the answer is unsealed below with getSymmKey, so both must be the same
                // key.
                param.setSymmKey(getSymmKey().getEncoded());
                param.setPatientId(patientId);
                param.setExpirationDate(expirationDate);
                param.setVision(visi);
                param.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(visionOtherPrescribers));

                CreatePrescriptionRequest createPrescriptionRequest = new CreatePrescriptionRequest();

                // The XML form of the parameter is sealed to the first recipe ETK and wrapped by
                // createSecuredContentType before going into the request.
                createPrescriptionRequest.setSecuredCreatePrescriptionRequest(createSecuredContentType(sealRequest(
                    (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken) etks.get(0),
                    marshallerHelper.toXMLByteArray(param))));

                // Program id is derived from the runtime class name, so a subclass reports its own
                // name; id and issue instant are set fresh for each request.
                createPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                createPrescriptionRequest.setId(getId());
                createPrescriptionRequest.setIssueInstant(new DateTime());

                be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType administrativeInformation =
                    new be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType();
                // Key identifier bytes come from the platform default encoding, so the exact bytes
                // depend on the host's default code page.
                administrativeInformation.setKeyIdentifier(
                    Encoding.Default.GetBytes(encProvider.key().ToString()));
                administrativeInformation.setPrescriptionVersion(
                    PropertyHandler.getInstance().getProperty("prescription.version"));
                // Read from the original uncompressed KMEHR bytes passed in, not from the
                // encrypted content.
                administrativeInformation.setReferenceSourceVersion(extractReferenceSourceVersionFromKmehr(prescription));
                administrativeInformation.setPrescriptionType(prescriptionType);

                createPrescriptionRequest.setAdministrativeInformation(administrativeInformation);

                CreatePrescriptionResponse createPrescriptionResponse =
                    RecipePrescriberServiceV4Impl.getInstance().createPrescription(createPrescriptionRequest);

                // The response is unsealed with the symmetric key sent in the parameter and cast
                // to CreatePrescriptionResult; a different payload type would throw a cast
                // exception caught below.
                CreatePrescriptionResult unsealedResponse =
                    (CreatePrescriptionResult)
                        marshallerHelper.unsealWithSymmKey(createPrescriptionResponse
                            .getSecuredCreatePrescriptionResponse().getSecuredContent(), getSymmKey());

                // checkStatus inspects the service status in the unsealed result before the rid is
                // handed back.
                checkStatus(unsealedResponse);
                return unsealedResponse.getRid();
            }
            catch (Exception e)
            {
                // Every failure inside the try block, validation and web service errors included,
                // ends up here.
                Exceptionutils.errorHandler(e);
            }
            // Reached only if errorHandler returns without throwing.
            return null;
        }

        /// <summary>
        /// Shared sealing step: marshals data to XML using the given class and seals it to the
        /// first recipe ETK; getPrescription and getSealedData use it.
        /// </summary>
        protected internal virtual byte[] sealForRecipe(object data, java.lang.Class type)
        {
            MarshallerHelper marshaller = new MarshallerHelper(typeof (Object), type);
            be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etk =
                (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken) getEtkHelper().getRecipe_ETK().get(0);
            return sealRequest(etk, marshaller.toXMLByteArray(data));
        }

        /// <summary>
        /// Delivers one notification to every encryption token found for the executor, each as its
        /// own sealed request; the content is sealed per token so each recipient can open its own
        /// copy.
        /// </summary>
        [Profiled(tag = "PrescriberIntegrationModule#sendNotification", logFailuresSeparately = true)]
        public virtual void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId)
        {
            // Only the session check is outside the try block; notification and patient id
            // validation failures go through errorHandler.
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                getKmehrHelper().assertValidNotification(notificationText);
                ValidationUtils.validatePatientId(patientId);
                MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (Object),
                    typeof (SendNotificationParam));

                // Recipe ETK used for sealing the outer request, separate from the recipient
                // tokens gathered below.
                List etks = getEtkHelper().getRecipe_ETK();

                // Tokens are looked up with fallbacks: first type ame for the executor id, then
                // amf for the executor id, and only then amg for the hospital id. The first lookup
                // that does not throw supplies the list.
                ArrayList encryptionTks = new ArrayList();
                try
                {
                    encryptionTks.addAll(getEtkHelper().getEtks(KgssIdentifierType.ame, executorId));
                }
                catch (Exception e)
                {
                    try
                    {
                        encryptionTks.addAll(getEtkHelper().getEtks(KgssIdentifierType.amf, executorId));
                    }
                    catch (Exception e1)
                    {
                        try
                        {
                            encryptionTks.addAll(getEtkHelper().getEtks(KgssIdentifierType.amg, hospitalId));
                        }
                        catch (Exception e2)
                        {
                            // All three lookups failed; the error handler gets one exception plus
                            // the messages of the other two. If it returns normally the token list
                            // stays empty and no request is sent.
                            Exceptionutils.errorHandler(e1, e.Message + e2.Message);
                        }
                    }
                }

                // Compressed once and reused for every recipient token.
                byte[] bytes = IOUtils.compress(notificationText);
                // One request per token; a failure on any token leaves the loop through the outer
                // catch, so tokens after it receive nothing.
                for (int i = 0; i < encryptionTks.size(); i++)
                {
                    be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionTk =
                        (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken) encryptionTks.get(i);
                    // Inner seal for the recipient token; the outer seal below wraps the whole
                    // parameter for the recipe ETK.
                    byte[] content = sealNotification(encryptionTk, bytes);
                    SendNotificationParam param = new SendNotificationParam();
                    param.setContent(content);
                    param.setExecutorId(executorId);
                    param.setPatientId(patientId);
                    param.setSymmKey(getSymmKey().getEncoded());

                    SendNotificationRequest sendNotificationRequest = new SendNotificationRequest();
                    // The same first recipe ETK is used for every request in the loop.
                    sendNotificationRequest.setSecuredSendNotificationRequest(createSecuredContentType(sealRequest(
                        (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken) etks.get(0),
                        marshallerHelper.toXMLByteArray(param))));

                    sendNotificationRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                    sendNotificationRequest.setIssueInstant(new DateTime());
                    sendNotificationRequest.setId(getId());

                    // Only web service failures are translated here into an
                    // IntegrationModuleException with the prescriber connection label; it is then
                    // caught by the outer catch and passed to errorHandler.
                    try
                    {
                        SendNotificationResponse response =
                            RecipePrescriberServiceV4Impl.getInstance().sendNotification(sendNotificationRequest);
                        MarshallerHelper unsealer = new MarshallerHelper(typeof (SendNotificationResult),
                            typeof (SendNotificationResult));

                        SendNotificationResult unsealedResponse =
                            (SendNotificationResult)
                                unsealer.unsealWithSymmKey(response.getSecuredSendNotificationResponse().getSecuredContent(),
                                    getSymmKey());
                        checkStatus(unsealedResponse);
                    }
                    catch (javax.xml.ws.WebServiceException e)
                    {
                        javax.xml.ws.WebServiceException soapException = e;
                        throw new IntegrationModuleException(
                            I18nHelper.getLabel("error.connection.prescriber"),
                            soapException);
                    }
                }
            }
            catch (Exception e)
            {
                // Catches validation, lookup, sealing and service errors for the whole
                // notification run.
                Exceptionutils.errorHandler(e);
            }
        }

        /// <summary>
        /// Builds the sealed validation properties request; the symmetric key is set here and again
        /// inside getSealedData, so the sealed payload always carries the current key.
        /// </summary>
        protected internal virtual GetValidationPropertiesRequest getValidationProperties(
            ValidationPropertiesParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            GetValidationPropertiesRequest request = new GetValidationPropertiesRequest();
            request.setSecuredGetValidationPropertiesRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            request.setIssueInstant(new DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Opens the sealed validation properties response with the session symmetric key and casts
        /// it to ValidationPropertiesResult.
        /// </summary>
        private ValidationPropertiesResult unsealValidationPropertiesResponse(GetValidationPropertiesResponse response)
        {
            MarshallerHelper unsealer = new MarshallerHelper(typeof (ValidationPropertiesResult), typeof (javax.xml.validation.Schema));
            return
                (ValidationPropertiesResult)
                    unsealer.unsealWithSymmKey(response.getSecuredGetValidationPropertiesResponse().getSecuredContent(),
                        getSymmKey());
        }

        /// <summary>
        /// Returns the locally stored properties version: the first line of
        /// online.properties.version.txt under the configured version path. If that file is
        /// missing, the configured online.properties.version value is used instead.
        /// </summary>
        private string readPropertiesVersionFromDisk()
        {
            try
            {
                string onlinePropertiesDir = getPropertyHandler().getProperty("online.properties.version.path");
                File propertiesFile = new File(onlinePropertiesDir + "/online.properties.version.txt");
                if (!propertiesFile.exists())
                {
                    return getPropertyHandler().getProperty("online.properties.version");
                }
                BufferedReader bufferedReader = new BufferedReader(new FileReader(propertiesFile));
                try
                {
                    string line = bufferedReader.readLine();
                    // An empty file makes readLine return null and falls back to the configured
                    // version; a file whose first line is blank returns an empty string instead.
                    if (line == null)
                    {
                        return getPropertyHandler().getProperty("online.properties.version");
                    }
                    return line;
                }
                finally
                {
                    // The reader is closed in finally, so it is released on every return path
                    // above.
                    bufferedReader.close();
                }
            }
            catch (Exception e)
            {
                // Any failure, including a missing path property, is rethrown as an
                // IntegrationModuleException with the executor connection label.
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
            }
        }

        /// <summary>
        /// Removes the whole cached online properties directory named by online.properties.file; a
        /// failed delete is only logged, so the caller carries on.
        /// </summary>
        private void deleteOnlineProperties()
        {
            string onlinePropertiesDir = getPropertyHandler().getProperty("online.properties.file");
            try
            {
                FileUtils.deleteDirectory(new File(onlinePropertiesDir));
            }
            catch (IOException e)
            {
                LOG.error("Failed to delete online properties from local cache", e);
            }
        }

        /// <summary>
        /// Unpacks each XSD archive into its own directory under online.xsd.path. The directory
        /// name is the part of the map key before the first colon; a key with no colon uses the
        /// whole key.
        /// </summary>
        private void storeXsdsOnDisk(Map zipXsds)
        {
            if (CollectionUtils.isNotEmpty(zipXsds.values()))
            {
                Iterator iterator = zipXsds.keySet().iterator();
                while (iterator.hasNext())
                {
                    string xsdName = (string) iterator.next();
                    try
                    {
                        string xsdBasePath = getPropertyHandler().getProperty("online.xsd.path");
                        string xsdLocation = xsdBasePath + File.separator + xsdName.Split(':')[0];
                        // Refuses a directory name that resolves outside the XSD base folder, for
                        // example one built with "..".
                        if (!isInside(new File(xsdBasePath + File.separator), new File(xsdLocation)))
                        {
                            throw new IOException("Xsd archive name points outside of the xsd folder: " + xsdName);
                        }
                        unzip((byte[]) zipXsds.get(xsdName), xsdLocation);
                    }
                    catch (Exception e)
                    {
                        LOG.error("Failed to store the online xsds to disk", e);
                    }
                }
            }
        }

        /// <summary>
        /// Records the server properties version in online.properties.version.txt under the
        /// configured version path, replacing any earlier content; readPropertiesVersionFromDisk
        /// reads it back.
        /// </summary>
        protected internal virtual void storePropertiesVersionToDisk(string serverPropertiesVersion)
        {
            try
            {
                string onlineDir = getPropertyHandler().getProperty("online.properties.version.path");
                File propertiesFile = new File(onlineDir + "/online.properties.version.txt");
                FileUtils.writeStringToFile(propertiesFile, serverPropertiesVersion);
            }
            catch (IOException e)
            {
                // Write failures surface as IntegrationModuleException with the executor
                // connection label, unlike the properties and XSD stores, which only log.
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
            }
        }

        /// <summary>
        /// Saves the map as online.properties.txt inside the online.properties.file directory,
        /// which readFromDisk later loads. An empty map writes nothing, and IO errors are only
        /// logged.
        /// </summary>
        private void storePropertiesOnDisk(Map properties)
        {
            if (CollectionUtils.isNotEmpty(properties.values()))
            {
                try
                {
                    Properties props = new Properties();
                    Iterator iter = properties.keySet().iterator();
                    while (iter.hasNext())
                    {
                        string key = (string) iter.next();
                        props.put(key, properties.get(key));
                    }
                    // The directory may just have been removed by deleteOnlineProperties, so it is
                    // recreated before the file is written.
                    new File(getPropertyHandler().getProperty("online.properties.file")).mkdirs();
                    props.store(new FileOutputStream(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt"),
                        null);
                }
                catch (IOException e)
                {
                    LOG.error("Failed to store the online properties to disk", e);
                }
            }
        }

        /// <exception cref="Exception" />
        private void readFromDisk()
        {
            // Loads online.properties.txt from the cache directory into the OnlinePropertiesHolder
            // instance and reloads it. A missing file leaves the current properties unchanged.
            try
            {
                Properties properties = new Properties();
                File propertiesFile =
                    new File(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
                // After deleteOnlineProperties has removed the directory, this check fails and
                // nothing is loaded.
                if (propertiesFile != null && propertiesFile.exists())
                {
                    properties.load(new FileInputStream(propertiesFile));
                    OnlineProperties onlineProperties = OnlinePropertiesHolder.getInstance();
                    HashMap propertiesMap = new HashMap();
                    Enumeration enumeration = properties.keys();
                    while (enumeration.hasMoreElements())
                    {
                        string propKey = (string) enumeration.nextElement();
                        propertiesMap.put(propKey, properties.getProperty(propKey));
                    }
                    // The loaded map replaces the holder's properties before reloadProperties is
                    // called.
                    onlineProperties.setProperties(propertiesMap);
                    OnlinePropertiesHolder.reloadProperties();
                }
            }
            catch (Exception e)
            {
                // Any read failure is logged at info level only, so callers keep whatever
                // properties were already active.
                LOG.info("Failed to read online properties from disk, using default properties as default.", e);
            }
        }

        /// <summary>
        /// Seals a validation properties parameter for the recipe ETK after stamping the session
        /// symmetric key on it.
        /// </summary>
        protected internal override byte[] getSealedData(ValidationPropertiesParam data)
        {
            data.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(data, typeof (ValidationPropertiesParam));
        }

        /// <summary>
        /// Checks that file resolves inside dir by comparing canonical paths, so "..", "." and
        /// symbolic links are resolved before the comparison.
        /// </summary>
        private static bool isInside(File dir, File file)
        {
            string dirPath = dir.getCanonicalPath();
            // A trailing separator is added so that a sibling such as /data/xsd2/a.xsd does not
            // pass as being inside /data/xsd.
            if (!dirPath.EndsWith(File.separator, StringComparison.Ordinal))
            {
                dirPath = dirPath + File.separator;
            }
            return file.getCanonicalPath().StartsWith(dirPath, StringComparison.Ordinal);
        }

        /// <summary>
        /// Extracts every entry of a zip archive held in memory into unzipLocation, creating the
        /// folder and any parent folders as needed. Existing files with the same names are
        /// overwritten.
        /// </summary>
        private static void unzip(byte[] file, string unzipLocation)
        {
            File unzipDir = new File(unzipLocation);
            if (!unzipDir.exists())
            {
                unzipDir.mkdirs();
            }
            // Entries are copied in chunks of up to 1024 bytes.
            byte[] buffer = new byte[1024];
            try
            {
                ByteArrayInputStream noService = new ByteArrayInputStream(file);
                ZipInputStream zipInputStreamServices = new ZipInputStream(noService);
                ZipEntry xsdServicesFile = zipInputStreamServices.getNextEntry();
                while (xsdServicesFile != null)
                {
                    string fileName = xsdServicesFile.getName();
                    File newFileServices = new File(unzipLocation + File.separator + fileName);
                    // An entry whose name resolves outside the target folder raises an
                    // IOException, which ends extraction of the remaining entries.
                    if (!isInside(new File(unzipLocation + File.separator), newFileServices))
                    {
                        throw new IOException("Zip entry points outside of the target folder: " + fileName);
                    }
                    LOG.debug("Unzipping to " + newFileServices.getAbsolutePath());
                    // Parent directories are created per entry, so nested paths inside the archive
                    // work.
                    new File(newFileServices.getParent()).mkdirs();
                    FileOutputStream fileOutputStreamServices = new FileOutputStream(newFileServices);
                    int lenServicesR;
                    // read returns -1 at the end of the current entry, which ends this copy loop.
                    while ((lenServicesR = zipInputStreamServices.read(buffer)) > 0)
                    {
                        fileOutputStreamServices.write(buffer, 0, lenServicesR);
                    }
                    fileOutputStreamServices.close();
                    zipInputStreamServices.closeEntry();
                    xsdServicesFile = zipInputStreamServices.getNextEntry();
                }
                zipInputStreamServices.closeEntry();
                zipInputStreamServices.close();
                noService.close();
            }
            catch (IOException e)
            {
                // IO errors are only logged; entries written before the failure stay on disk.
                LOG.error("Error while unzipping the xsd files from the server: ", e);
            }
        }

        /// <summary>
        /// Builds the sealed status request for one rid, with the session symmetric key stamped on
        /// the parameter first.
        /// </summary>
        protected internal virtual GetPrescriptionStatusRequest getGetPrescriptionStatus(
            GetPrescriptionStatusParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            GetPrescriptionStatusRequest request = new GetPrescriptionStatusRequest();
            request.setSecuredGetPrescriptionStatusRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            request.setIssueInstant(new DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Opens the sealed status reply with the session symmetric key and casts it to
        /// GetPrescriptionStatusResult.
        /// </summary>
        private GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
        {
            MarshallerHelper unsealer = new MarshallerHelper(typeof (GetPrescriptionStatusResult), typeof (Object));
            return
                (GetPrescriptionStatusResult)
                    unsealer.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(),
                        getSymmKey());
        }

        /// <summary>
        /// Builds the sealed rid history request for a patient; same envelope as the other request
        /// builders.
        /// </summary>
        private ListRidsHistoryRequest getListPrescriptionHistoryRequest(ListRidsHistoryParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            ListRidsHistoryRequest listPrescriptionHistoryRequest = new ListRidsHistoryRequest();
            listPrescriptionHistoryRequest.setSecuredListRidsHistoryRequest(createSecuredContentType(getSealedData(param)));
            listPrescriptionHistoryRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            listPrescriptionHistoryRequest.setId(getId());
            listPrescriptionHistoryRequest.setIssueInstant(new DateTime());
            return listPrescriptionHistoryRequest;
        }

        /// <summary>
        /// Opens the sealed history reply with the session symmetric key and casts it to
        /// ListRidsHistoryResult.
        /// </summary>
        private ListRidsHistoryResult unsealListPrescriptionHistoryResponse(ListRidsHistoryResponse response)
        {
            MarshallerHelper unsealer = new MarshallerHelper(typeof (ListRidsHistoryResult), typeof (Object));
            return
                (ListRidsHistoryResult)
                    unsealer.unsealWithSymmKey(
                        response.getSecuredListRidsHistoryResponse().getSecuredContent(), getSymmKey());
        }

        /// <summary>
        /// Builds the sealed vision update request for the prescriber, stamping the symmetric key
        /// before sealing.
        /// </summary>
        protected internal virtual PutVisionForPrescriberRequest putVisionRequest(PutVisionParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            PutVisionForPrescriberRequest visionrequest = new PutVisionForPrescriberRequest();
            visionrequest.setSecuredPutVisionForPrescriberRequest(
                createSecuredContentType(getSealedData(param)));
            visionrequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            visionrequest.setIssueInstant(new DateTime());
            visionrequest.setId(getId());
            return visionrequest;
        }

        /// <summary>
        /// Opens the sealed vision update reply with the session symmetric key and casts it to
        /// PutVisionResult.
        /// </summary>
        private PutVisionResult unsealPutVisionResponse(PutVisionForPrescriberResponse response)
        {
            MarshallerHelper unsealer = new MarshallerHelper(typeof (PutVisionResult), typeof (Object));
            PutVisionResult res =
                (PutVisionResult)
                    unsealer.unsealWithSymmKey(response.getSecuredPutVisionForPrescriberResponse().getSecuredContent(),
                        getSymmKey());
            return res;
        }

        /// <summary>
        /// Builds the sealed open rids request for a patient, stamping the symmetric key before
        /// sealing.
        /// </summary>
        protected internal virtual ListOpenRidsRequest getListOpenRids(ListOpenRidsParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            ListOpenRidsRequest request = new ListOpenRidsRequest();
            request.setSecuredListOpenRidsRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            request.setIssueInstant(new DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Opens the sealed open rids reply with the session symmetric key and casts it to
        /// ListOpenRidsResult.
        /// </summary>
        private ListOpenRidsResult unsealListOpenRidsResponse(ListOpenRidsResponse response)
        {
            MarshallerHelper unsealer = new MarshallerHelper(typeof (ListOpenRidsResult), typeof (Object));
            return
                (ListOpenRidsResult)
                    unsealer.unsealWithSymmKey(response.getSecuredListOpenRidsResponse().getSecuredContent(),
                        getSymmKey());
        }


        /// <summary>
        /// Warms caches before prescriptions are created: loads the recipe, KGSS and system ETKs
        /// and, once per patient id, a new KGSS key. It then initialises sealing and unsealing.
        /// </summary>
        [Profiled(tag = "PrescriberIntegrationModule#prepareCreatePrescription", logFailuresSeparately = true)]
        public virtual void prepareCreatePrescription(string patientId, string prescriptionType)
        {
            ApplicationConfig.getInstance().assertValidSession();
            // Return values are discarded; the calls are made to load the ETKs and to fail early
            // if one cannot be fetched.
            getEtkHelper().getRecipe_ETK();
            getEtkHelper().getKGSS_ETK();
            getEtkHelper().getSystemETK();
            // keyCache is keyed by patient id only, so a second call for the same patient reuses
            // the first key whatever prescription type is passed.
            if (!keyCache.containsKey(patientId))
            {
                keyCache.put(patientId, getNewKeyFromKgss(prescriptionType,
                    StandaloneRequestorProvider.getRequestorIdInformation(), null,
                    patientId, ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getSystemETK().get(0)).getEncoded()));
            }

            // Sealing and unsealing setup failures are logged and not rethrown, so this method
            // still returns normally.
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
        /// Fetches one prescription by rid and, if content is present, decrypts and decompresses it
        /// in place, so callers receive the plain prescription bytes.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModule#getPrescription", logFailuresSeparately = true)]
        public virtual GetPrescriptionForPrescriberResult getPrescription(string rid)
        {
            // The rid is validated before the session check, and both run outside the try block,
            // so their failures reach the caller directly.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (GetPrescriptionForPrescriberResult),
                    typeof (GetPrescriptionForPrescriberParam));

                GetPrescriptionForPrescriberParam param = new GetPrescriptionForPrescriberParam();
                param.setRid(rid);
                param.setSymmKey(getSymmKey().getEncoded());

                GetPrescriptionRequest request = new GetPrescriptionRequest();
                // Same sealing as in createPrescription, done through sealForRecipe.
                request.setSecuredGetPrescriptionRequest(createSecuredContentType(sealForRecipe(param,
                    typeof (GetPrescriptionForPrescriberParam))));
                request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                GetPrescriptionResponse response;
                try
                {
                    // Only web service failures are translated here; other errors reach the outer
                    // catch unchanged.
                    response = RecipePrescriberServiceV4Impl.getInstance().getPrescriptionForPrescriber(request);
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    throw new IntegrationModuleException(
                        I18nHelper.getLabel("error.connection.prescriber"),
                        soapException);
                }
                GetPrescriptionForPrescriberResult unsealedResponse =
                    (GetPrescriptionForPrescriberResult)
                        marshallerHelper.unsealWithSymmKey(response.getSecuredGetPrescriptionResponse().getSecuredContent(),
                            getSymmKey());
                // Status is checked before the content is touched, so an error status never leads
                // to a KGSS call.
                checkStatus(unsealedResponse);
                // Without prescription content, the result is returned as the service sent it.
                if (unsealedResponse.getPrescription() != null)
                {
                    // The content key is requested from KGSS by the key id in the response,
                    // together with the first amg ETK found for this requestor.
                    KeyResult keyResult =
                        getKeyFromKgss(unsealedResponse.getEncryptionKeyId(),
                            ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(getEtkHelper().getEtks(KgssIdentifierType.amg,
                            StandaloneRequestorProvider.getRequestorIdInformation()).get(0))).getEncoded());
                    // Reverses the creation steps: the content is first unsealed with the KGSS
                    // key, then decompressed.
                    byte[] uncompressed =
                        IOUtils.decompress(unsealPrescriptionForUnknown(keyResult, unsealedResponse.getPrescription()));
                    unsealedResponse.setPrescription(uncompressed);
                }
                return unsealedResponse;
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
            return null;
        }

        /// <summary>
        /// Revokes a prescription by rid with a reason; it returns nothing on success and relies on
        /// checkStatus to signal a rejected revocation.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModule#revokePrescription", logFailuresSeparately = true)]
        public virtual void revokePrescription(string rid, string reason)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (Object),
                    typeof (RevokePrescriptionParam));

                List etks = getEtkHelper().getRecipe_ETK();
               
                RevokePrescriptionParam param = new RevokePrescriptionParam();
                param.setRid(rid);
                param.setReason(reason);
                param.setSymmKey(getSymmKey().getEncoded());

                RevokePrescriptionRequest request = new RevokePrescriptionRequest();
                // Sealed to the first recipe ETK, like the create request.
                request.setSecuredRevokePrescriptionRequest(createSecuredContentType(sealRequest(
                    (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken) etks.get(0),
                    marshallerHelper.toXMLByteArray(param))));
                request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                RevokePrescriptionResponse response;
                try
                {
                    // Sending, unsealing and checkStatus sit in one try block, but only web
                    // service failures are translated there.
                    response = RecipePrescriberServiceV4Impl.getInstance().revokePrescription(request);
                    MarshallerHelper unsealer = new MarshallerHelper(typeof (RevokePrescriptionResult), typeof (Object));
                    RevokePrescriptionResult unsealedResponse =
                        (RevokePrescriptionResult)
                            unsealer.unsealWithSymmKey(
                                response.getSecuredRevokePrescriptionResponse().getSecuredContent(), getSymmKey());
                    checkStatus(unsealedResponse);
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), soapException);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
        }

        /// <summary>
        /// Uses the executor id as the hospital id too, so the last fallback token lookup, type
        /// amg, is done for the executor.
        /// </summary>
        [Profiled(tag = "PrescriberIntegrationModule#sendNotification", logFailuresSeparately = true)]
        public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
        {
            sendNotification(notificationText, patientId, executorId, executorId);
        }

        /// <summary>
        /// Turns feedback on or off for one rid; same sealed envelope and status check as
        /// revokePrescription.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModule#updateFeedbackFlag", logFailuresSeparately = true)]
        public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (Object),
                    typeof (UpdateFeedbackFlagParam));

                List etks = getEtkHelper().getRecipe_ETK();

                UpdateFeedbackFlagParam param = new UpdateFeedbackFlagParam();
                param.setAllowFeedback(feedbackAllowed);
                param.setRid(rid);
                param.setSymmKey(getSymmKey().getEncoded());

                PutFeedbackFlagRequest request = new PutFeedbackFlagRequest();
                // Sealed to the first recipe ETK.
                request.setSecuredPutFeedbackFlagRequest(createSecuredContentType(sealRequest(
                    (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken) etks.get(0),
                    marshallerHelper.toXMLByteArray(param))));
                request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                PutFeedbackFlagResponse response;
                try
                {
                    response = RecipePrescriberServiceV4Impl.getInstance().putFeedbackFlag(request);

                    MarshallerHelper unsealer = new MarshallerHelper(typeof (UpdateFeedbackFlagResult),
                        typeof (UpdateFeedbackFlagResult));
                    UpdateFeedbackFlagResult unsealedResponse =
                        (UpdateFeedbackFlagResult)
                            unsealer.unsealWithSymmKey(
                                response.getSecuredPutFeedbackFlagResponse().getSecuredContent(), getSymmKey());
                    checkStatus(unsealedResponse);
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), soapException);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
        }

        /// <summary>
        /// Lists feedback messages and opens each one's content. The readFlag is passed to the
        /// service unchanged.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModule#listFeedback", logFailuresSeparately = true)]
        public virtual List listFeedback(bool readFlag)
        {
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                MarshallerHelper marshallerHelper = new MarshallerHelper(typeof (ListFeedbacksResult),
                    typeof (ListFeedbacksParam));

                List etks = getEtkHelper().getRecipe_ETK();

                ListFeedbacksParam param = new ListFeedbacksParam();
                param.setReadFlag(readFlag);
                param.setSymmKey(getSymmKey().getEncoded());

                ListFeedbacksRequest request = new ListFeedbacksRequest();
                request.setSecuredListFeedbacksRequest(createSecuredContentType(sealRequest(
                    (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken) etks.get(0),
                    marshallerHelper.toXMLByteArray(param))));
                request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                request.setIssueInstant(new DateTime());
                request.setId(getId());
                ListFeedbacksResponse response;
                try
                {
                    response = RecipePrescriberServiceV4Impl.getInstance().listFeedbacks(request);
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), soapException);
                }

                ListFeedbacksResult unsealedResponse =
                    (ListFeedbacksResult)
                        marshallerHelper.unsealWithSymmKey(response.getSecuredListFeedbacksResponse().getSecuredContent(),
                            getSymmKey());
                checkStatus(unsealedResponse);

                // The returned list is updated in place, each item being replaced by its domain
                // form.
                List listFeedbackItems = unsealedResponse.getFeedbacks();
                for (int i = 0; i < listFeedbackItems.size(); i++)
                {
                    // Each service item is wrapped in a domain.ListFeedbackItem, which can carry
                    // decrypted content or the error that stopped decryption.
                    domain.ListFeedbackItem listFeedbackItem =
                        new
                            domain.ListFeedbackItem(((be.recipe.services.prescriber.ListFeedbackItem) listFeedbackItems.get(i)));
                    byte[] content = listFeedbackItem.getContent();
                    try
                    {
                        // Unsealed, then decompressed only when the unsealed content is not null.
                        content = unsealFeedback(content);
                        content = content != null ? IOUtils.decompress(content) : content;
                        listFeedbackItem.setContent(content);
                    }
                    catch (Exception e)
                    {
                        // A failure on one item is attached to that item instead of thrown, so the
                        // remaining feedback is still processed and returned.
                        listFeedbackItem.setLinkedException(e);
                    }
                    // The list then mixes nothing but domain items, whether decryption succeeded
                    // or not.
                    listFeedbackItems.set(i, listFeedbackItem);
                }
                return listFeedbackItems;
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
            return null;
        }

        /// <summary>
        /// Loads validation properties and XSDs at most once per OnlineProperties load cycle. The
        /// server result is returned only when the server call succeeds. When properties are
        /// already marked as loaded, or the server call fails and the disk cache is used, the
        /// method returns null.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModule#getData(ValidationPropertiesParam)", logFailuresSeparately = true)]
        public virtual ValidationPropertiesResult getData(ValidationPropertiesParam param)
        {
            ApplicationConfig.getInstance().assertValidSession();
            // Once loaded is set in the finally block below, later calls skip everything and
            // return null.
            if (!OnlineProperties.isLoaded())
            {
                try
                {
                    try
                    {
                        GetValidationPropertiesRequest getPropertiesRequest = getValidationProperties(param);
                        GetValidationPropertiesResponse response =
                            RecipePrescriberServiceV4Impl.getInstance().getValidationProperties(getPropertiesRequest);
                        ValidationPropertiesResult result = unsealValidationPropertiesResponse(response);
                        checkStatus(result);

                        OnlineProperties onlineProperties = OnlinePropertiesHolder.getInstance();
                        ValidationPropertiesResult.Properties properties = result.getProperties();
                        // Local version from disk, or the configured default; this decides whether
                        // the server data replaces the cache.
                        string essentialPropertiesVersion = readPropertiesVersionFromDisk();
                        // A missing or empty server version clears the cache directory, as does a
                        // server version that differs from the local one. With server "7" and
                        // local "6", the cache is cleared and rebuilt below.
                        if (result.getServerPropertiesVersion() == null || (result.getServerPropertiesVersion() != null && result.getServerPropertiesVersion().Equals("")))
                        {
                            deleteOnlineProperties();
                        }
                        else if (result.getServerPropertiesVersion() != null && essentialPropertiesVersion != null &&
                                 !result.getServerPropertiesVersion().Equals(essentialPropertiesVersion))
                        {
                            deleteOnlineProperties();
                        }
                        // Only a non-blank server version different from the local one triggers a
                        // rebuild; equal versions fall to readFromDisk below.
                        if (!StringUtils.isBlank(result.getServerPropertiesVersion()) &&
                            !result.getServerPropertiesVersion().Equals(essentialPropertiesVersion))
                        {
                            HashMap mapProperties = new HashMap();
                            // Server entries are copied into a plain map and set on the holder;
                            // XSD path entries are added to the same map further down.
                            if (properties != null && (CollectionUtils.isNotEmpty(properties.getEntries())))
                            {
                                Iterator iterator = properties.getEntries().iterator();
                                while (iterator.hasNext())
                                {
                                    ValidationPropertiesResult.Properties.Entry entry =
                                        (ValidationPropertiesResult.Properties.Entry) iterator.next();
                                    mapProperties.put(entry.getKey(), entry.getValue());
                                }
                                onlineProperties.setProperties(mapProperties);
                            }
                            // XSD archives are handled only when the result carries at least one
                            // entry.
                            if (result.getXsdValidationFiles() != null &&
                                (CollectionUtils.isNotEmpty(result.getXsdValidationFiles().getEntries())))
                            {
                                ValidationPropertiesResult.XsdValidationFiles staffXsdProperties =
                                    result.getXsdValidationFiles();
                                HashMap xsdFiles = new HashMap();
                                Iterator iterator = staffXsdProperties.getEntries().iterator();
                                while (iterator.hasNext())
                                {
                                    ValidationPropertiesResult.XsdValidationFiles.Entry entry =
                                        (ValidationPropertiesResult.XsdValidationFiles.Entry) iterator.next();
                                    xsdFiles.put(entry.getKey(), entry.getValue());
                                }
                                onlineProperties.setXsdValidationFiles(xsdFiles);
                                // Marks XSDs as available in the holder before they are written to
                                // disk.
                                OnlinePropertiesHolder.setXsdSet(true);
                                // Archives are unpacked under online.xsd.path, one folder per name
                                // before the colon.
                                storeXsdsOnDisk(xsdFiles);
                                // Second pass: for each archive, a property is added that points
                                // at a file inside its unpacked folder.
                                iterator = staffXsdProperties.getEntries().iterator();
                                while (iterator.hasNext())
                                {
                                    ValidationPropertiesResult.XsdValidationFiles.Entry entry =
                                        (ValidationPropertiesResult.XsdValidationFiles.Entry) iterator.next();
                                    // For a key "rules.v1:main.xsd" the property "rules_v1" gets
                                    // the value online.xsd.path + separator + "rules.v1" +
                                    // separator + "main.xsd". A key without a colon makes the
                                    // index 1 lookup throw, which leads to the fallback catch.
                                    mapProperties.put(entry.getKey().Split(':')[0].Replace(".", "_"),
                                        getPropertyHandler().getProperty("online.xsd.path") +
                                        File.separator + entry.getKey().Split(':')[0] + File.separator +
                                        entry.getKey().Split(':')[1]);
                                }
                            }
                            // The version is saved first, then the properties, and the holder is
                            // reloaded from its in-memory state.
                            storePropertiesVersionToDisk(result.getServerPropertiesVersion());
                            storePropertiesOnDisk(mapProperties);
                            OnlinePropertiesHolder.reloadProperties();
                        }
                        else
                        {
                            // Same version as on disk, or no server version: the cached properties
                            // are used.
                            readFromDisk();
                        }
                        return result;
                    }
                    catch (Exception)
                    {
                        // Any failure while talking to the server or rebuilding the cache falls
                        // back to the cached properties instead of reaching errorHandler.
                        readFromDisk();
                    }
                }
                catch (Exception e)
                {
                    Exceptionutils.errorHandler(e);
                }
                finally
                {
                    // Set on every path, even after failure, so the sync is not retried until
                    // something clears the flag.
                    OnlineProperties.setLoaded(true);
                }
            }
            // Reached when properties were already loaded or when the server path failed.
            return null;
        }

        /// <summary>
        /// Returns the status of one prescription; the rid is validated before the session check,
        /// and both run outside the try block.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModuleV4#getData(GetPrescriptionStatusParam)", logFailuresSeparately = true)]
        public virtual GetPrescriptionStatusResult getData(GetPrescriptionStatusParam param)
        {
            RidValidator.validateRid(param.getRid());
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                GetPrescriptionStatusRequest request = getGetPrescriptionStatus(param);
                GetPrescriptionStatusResponse response;
                try
                {
                    // Call, unseal and status check form one unit; only web service failures are
                    // wrapped here.
                    response = RecipePrescriberServiceV4Impl.getInstance().getPrescriptionStatus(request);
                    GetPrescriptionStatusResult result = unsealGetPrescriptionStatusResponse(response);
                    checkStatus(result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    // Connection failures here use the executor connection label, as in the other
                    // getData and putData operations.
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), soapException);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
            return null;
        }

        /// <summary>
        /// Returns the rid history for the patient named in param; the patient id is checked
        /// outside the try block.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModuleV4#getData(ListPrescriptionHistoryParam)", logFailuresSeparately = true)]
        public virtual ListRidsHistoryResult getData(ListRidsHistoryParam param)
        {
            ApplicationConfig.getInstance().assertValidSession();
            ValidationUtils.validatePatientId(param.getPatientId());
            try
            {
                ListRidsHistoryRequest request = getListPrescriptionHistoryRequest(param);
                ListRidsHistoryResponse response;
                try
                {
                    // Only web service failures are wrapped here; other errors reach the outer
                    // catch and errorHandler.
                    response = RecipePrescriberServiceV4Impl.getInstance().listRidsHistory(request);
                    ListRidsHistoryResult result = unsealListPrescriptionHistoryResponse(response);
                    checkStatus(result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), soapException);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
            return null;
        }

        /// <summary>
        /// Changes the vision of one prescription. The rid and the vision value are validated
        /// before the session check, outside the try block.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModuleV4#putData(PutVisionParam)", logFailuresSeparately = true)]
        public virtual PutVisionResult putData(PutVisionParam param)
        {
            RidValidator.validateRid(param.getRid());
            ValidationUtils.validateVisi(param.getVision(), false);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                PutVisionForPrescriberRequest request = putVisionRequest(param);
                PutVisionForPrescriberResponse response;
                try
                {
                    // Only web service failures are wrapped here; other errors reach the outer
                    // catch and errorHandler.
                    response = RecipePrescriberServiceV4Impl.getInstance().putVisionForPrescriber(request);
                    PutVisionResult result = unsealPutVisionResponse(response);
                    checkStatus(result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), soapException);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
            return null;
        }

        /// <summary>
        /// Returns the open rids for the patient named in param; the patient id is checked outside
        /// the try block.
        /// </summary>
        [Profiled(tag = "0.PrescriberIntegrationModuleV4#getData(ListOpenRidsParam)", logFailuresSeparately = true)]
        public virtual ListOpenRidsResult getData(ListOpenRidsParam param)
        {
            ApplicationConfig.getInstance().assertValidSession();
            ValidationUtils.validatePatientId(param.getPatientId());
            try
            {
                ListOpenRidsRequest request = getListOpenRids(param);
                ListOpenRidsResponse response;
                try
                {
                    // Only web service failures are wrapped here; other errors reach the outer
                    // catch and errorHandler.
                    response = RecipePrescriberServiceV4Impl.getInstance().listOpenRids(request);
                    ListOpenRidsResult result = unsealListOpenRidsResponse(response);
                    checkStatus(result);
                    return result;
                }
                catch (javax.xml.ws.WebServiceException e)
                {
                    javax.xml.ws.WebServiceException soapException = e;
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), soapException);
                }
            }
            catch (Exception e)
            {
                Exceptionutils.errorHandler(e);
            }
            return null;
        }

        /// <summary>
        /// Batch creation: unlike the other entry points it has no try block, so validation and
        /// encryption errors reach the caller unchanged.
        /// </summary>
        public virtual List
        createPrescriptions(List
        dtos)
        {
            ApplicationConfig.getInstance().assertValidSession();
            // All DTOs are validated before any encryption starts.
            validateCreatePrescriptionDTOs(dtos);
            // Encryption and the calls back into this module are delegated to the helper built in
            // the constructor, which is passed this instance as its callback.
            return encryptionUtils.doEncryptions(dtos, this);
        }

    }
}
