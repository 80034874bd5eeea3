/*
 * Obtains AES content keys from a KGSS key service and keeps every key it gets in a persistent
 * cache, keyed by the Base64 text of the key identifier. retrieveNewKey builds a list of allowed
 * readers from comma-separated credential entries, asks the service for a fresh key and caches it.
 * retrieveKeyFromKgss answers from that cache when it can; otherwise it asks the service for an
 * existing key by identifier and caches the result. Both calls use the current session's
 * credentials and turn service and connection failures into IntegrationModuleException with a
 * localized label. One instance is shared through getInstance, and clear empties the cache.
 */
namespace be.business.connector.core.draratro.services
{
    using System;
    using System.Runtime.CompilerServices;

    using ikvm.@internal;

    using be.business.connector.core.exceptions;
    using be.business.connector.core.utils;
    using be.draratro.technicalconnector.exception;
    using be.draratro.technicalconnector.service;
    using be.draratro.technicalconnector.service.kgss;
    using be.draratro.technicalconnector.service.kgss.domain;
    using be.draratro.technicalconnector.session;
    using be.belvilio.draratro.etee.crypto.status;
    using be.belvilio.draratro.etee.kgss._1_0.protocol;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.lang;
    using java.util;
    using javax.crypto;
    using javax.crypto.spec;
    using javax.xml.ws;
    using javax.xml.ws.soap;
    using org.apache.commons.codec.binary;
    using org.perf4j.aop;
    using Object = java.lang.Object;
    using String = System.String;

    /// <summary>
    /// Implements KgssService; instances come only from getInstance because the constructor is
    /// private.
    /// </summary>
    public class KgssServiceImpl : Object, KgssService
    {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static org.slf4j.Logger LOG;
        
        /// <summary>
        /// Lazily created shared instance returned by getInstance; nothing in this class resets it.
        /// </summary>
        private static KgssService kgssService;
        
        /// <summary>
        /// Maps the Base64 text of a key identifier to raw AES key bytes; both retrieval methods
        /// fill it and clear empties it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private PersistentCache kgssKeyCache;
                
        [LineNumberTable(32)]
        static KgssServiceImpl()
        {
            LOG = org.slf4j.LoggerFactory.getLogger(ClassLiteral<KgssServiceImpl>.Value);
        }
                
        [LineNumberTable(new byte[] {
            6, 103, 138
        }), MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
        public static KgssService getInstance()
        {
            // The first call creates the instance, and with it the cache handle; later calls reuse
            // that instance.
            if (kgssService == null)
            {
                kgssService = new KgssServiceImpl();
            }

            return kgssService;
        }
                
        [LineNumberTable(new byte[] {
            159, 187, 104, 107
        }), MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
        private KgssServiceImpl()
        {
            this.kgssKeyCache = PersistentCache.getInstance();
        }
                
        /// <summary>
        /// Returns the key for keyId, whose bytes hold the Base64 text of the identifier. A cache
        /// hit needs no session or service call. On a miss the request carries either myEtk or a
        /// fresh AES key-encryption key, plus the decoded identifier, and is sent with the session
        /// credentials and kgssEtk.
        /// </summary>
        [LineNumberTable(new byte[] {
            28, 127, 10, 115, 111, 114, 183, 102, 130, 131, 
            204, 107, 104, 104, 191, 59, 2, 98, 151, 173, 
            204, 103, 108, 165, 103, 103, 108, 230, 59, 231, 
            71, 130, 124, 120, 127, 32, 98, 107, 110, 127, 
            9, 151, 151, 98, 119, 98, 113, 101
        }), Profiled(logFailuresSeparately = true, tag = "0.KgssServiceImpl#retrieveKeyFromKgss", logger = "org.perf4j.TimingLogger_Common"), MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
        public virtual KeyResult retrieveKeyFromKgss(byte[] keyId, byte[] myEtk, byte[] kgssEtk)
        {
            LOG.debug("KeyIdentifier : " + Arrays.toString(keyId));
            // The cache key is the identifier bytes read as a string, which is the same Base64
            // text that retrieveNewKey stores, so a key created there is found here without a
            // service call.
            if (this.kgssKeyCache.containsKey(java.lang.String.newhelper(keyId)))
            {
                LOG.debug("KGSSKeyCache item found");
                byte[] key = this.kgssKeyCache.get(java.lang.String.newhelper(keyId));
                return new KeyResult(new SecretKeySpec(key, "AES"), java.lang.String.newhelper(keyId));
            }

            GetKeyRequestContent request = new GetKeyRequestContent();
            // With an ETK the request names this party's encryption token; without one it carries
            // a newly generated random AES key instead.
            if (myEtk != null)
            {
                request.setETK(myEtk);
            }
            else
            {
                try
                {
                    KeyGenerator generator = KeyGenerator.getInstance("AES");
                    SecretKey secretKey;
                    lock (generator)
                    {
                        secretKey = generator.generateKey();
                    }

                    request.setKeyEncryptionKey(secretKey.getEncoded());
                }
                catch (global::System.Exception ex)
                {
                    // A failure during generation is converted to a java.lang.Exception and
                    // wrapped with the generic technical label; if it does not convert, the
                    // original exception propagates unchanged.
                    java.lang.Exception cause = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                    if (cause == null)
                        throw;

                    String label = I18nHelper.getLabel("error.technical");
                    throw new IntegrationModuleException(label, cause);
                }
            }

            // The service expects the raw identifier, so the Base64 text is decoded here; for
            // example the text "AQID" becomes the three bytes 1, 2, 3.
            request.setKeyIdentifier(Base64.decodeBase64(keyId));

            try
            {
                be.draratro.technicalconnector.service.kgss.KgssService kgssService = ServiceFactory.getKgssService();
                SessionItem session = Session.getInstance().getSession();
                GetKeyResponseContent response = kgssService.getKey(request, session.getHolderOfKeyCredential(), session.getEncryptionCredential(), session.getSAMLToken().getAssertion(), session.getEncryptionPrivateKeys(), kgssEtk);
                KeyResult result = new KeyResult(new SecretKeySpec(response.getKey(), "AES"), java.lang.String.newhelper(keyId));
                // The key is cached only after a response yields it, so a failed call leaves the
                // cache unchanged.
                this.kgssKeyCache.put(java.lang.String.newhelper(keyId), response.getKey());
                return result;
            }
            catch (SOAPFaultException ex)
            {
                // This handler must come before the WebServiceException one, because
                // SOAPFaultException is a subclass of WebServiceException and would otherwise
                // never reach this branch.
                SOAPFaultException fault = global::IKVM.Runtime.ByteCodeHelper.MapException<global::javax.xml.ws.soap.SOAPFaultException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                // A fault code containing InvalidSecurity gets its own label; a fault with no
                // fault element or no code falls through to the general label.
                if (fault.getFault() != null && fault.getFault().getFaultCode() != null && fault.getFault().getFaultCode().Contains("InvalidSecurity"))
                {
                    String securityLabel = I18nHelper.getLabel("error.kgss.getKey");
                    throw new IntegrationModuleException(securityLabel, fault);
                }

                String otherLabel = I18nHelper.getLabel("error.kgss.getKey.other");
                throw new IntegrationModuleException(otherLabel, fault);
            }
            catch (WebServiceException ex)
            {
                WebServiceException webServiceException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::javax.xml.ws.WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                // Other web service failures, such as failed connections, map to the KGSS
                // connection label.
                String label = I18nHelper.getLabel("error.connection.kgss");
                throw new IntegrationModuleException(label, webServiceException);
            }
            catch (TechnicalConnectorException e)
            {
                // Connector errors are logged with their stack before they are wrapped.
                LOG.error("Error retrieving key", e);
                String label = I18nHelper.getLabel("technical.connector.error.retrieve.key");
                throw new IntegrationModuleException(label, e);
            }
        }
                
        /// <summary>
        /// Asks the service for a new key that only the listed credential types may read, encrypted
        /// for myEtk, and returns it with its identifier Base64-encoded. The key is cached under
        /// that text so retrieveKeyFromKgss can reuse it.
        /// </summary>
        [LineNumberTable(new byte[] {
            116, 102, 168, 135, 126, 109, 108, 223, 6, 103, 
            102, 102, 111, 112, 176, 103, 107, 107, 143, 105, 
            197, 103, 140, 165, 103, 230, 61, 231, 69, 105, 
            137, 142, 113, 116, 125, 98, 113, 108, 113, 103, 
            108, 127, 1, 127, 11, 98, 103, 108, 127, 1, 
            127, 11, 162, 101
        }), MethodImpl(MethodImplOptions.NoInlining), Signature("([BLjava/util/List<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;"), Profiled(logFailuresSeparately = true, tag = "0.KgssServiceImpl#retrieveNewKey", logger = "org.perf4j.TimingLogger_Common"), ThrowsAttribute(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
        public virtual KeyResult retrieveNewKey(byte[] etkKgss, List credentialTypes, String prescriberId, String executorId, String patientId, byte[] myEtk)
        {
            GetNewKeyRequestContent request = new GetNewKeyRequestContent();
            request.setETK(myEtk);
            List allowedReaders = request.getAllowedReaders();
            // Each entry has the form namespace,name or namespace,name,value; any other field
            // count stops the whole call before anything is sent.
            Iterator typeIterator = credentialTypes.iterator();
            while (typeIterator.hasNext())
            {
                String type = (String)typeIterator.next();
                // Java split drops trailing empty fields, so "ns,name," yields two fields and a
                // reader with no value, while "a,b,c,d" yields four fields and is rejected.
                String[] split = java.lang.String.instancehelper_split(type, ",");
                if (split.Length != 3 && split.Length != 2)
                {
                    String message = "Invalid property : kgss.createPrescription.ACL.XXX = " + type;
                    throw new IntegrationModuleException(message);
                }

                // With two fields the reader gets no value.
                String value = "";
                if (split.Length == 3)
                {
                    value = split[2];
                    // Placeholders are replaced with the caller's ids; for example
                    // "P-%PRESCRIBER_ID%" with prescriberId "9" becomes "P-9".
                    value = java.lang.String.instancehelper_replaceAll(value, "%PRESCRIBER_ID%", prescriberId);
                    value = java.lang.String.instancehelper_replaceAll(value, "%EXECUTOR_ID%", executorId);
                    value = java.lang.String.instancehelper_replaceAll(value, "%PATIENT_ID%", patientId);
                }

                CredentialType credentialType = new CredentialType();
                credentialType.setNamespace(split[0]);
                credentialType.setName(split[1]);
                // A two-field entry adds no value, so the reader is named only by namespace and
                // name.
                if (split.Length == 3)
                {
                    credentialType.getValues().add(value);
                }
                allowedReaders.add(credentialType);
            }

            try
            {
                be.draratro.technicalconnector.service.kgss.KgssService kgssService = ServiceFactory.getKgssService();
                SessionItem session = Session.getInstance().getSession();
                // Unlike getKey, this call passes only the encryption credential and private keys,
                // without the SAML assertion or holder-of-key credential.
                GetNewKeyResponseContent response = kgssService.getNewKey(request, session.getEncryptionCredential(), session.getEncryptionPrivateKeys(), etkKgss);
                byte[] key = response.getNewKey();
                byte[] keyId = response.getNewKeyIdentifier();
                // The identifier is Base64-encoded into the text used both as the cache key and in
                // the result; for example identifier bytes 1, 2, 3 become "AQID".
                KeyResult result = new KeyResult(new SecretKeySpec(key, "AES"), java.lang.String.newhelper(Base64.encodeBase64(keyId)));
                this.kgssKeyCache.put(result.getKeyId(), key);
                return result;
            }
            catch (TechnicalConnectorException ex)
            {
                TechnicalConnectorException ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::be.draratro.technicalconnector.exception.TechnicalConnectorException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                LOG.error("Error retrieving new key", ex2);
                // Unseal failures carry a result whose individual errors and warnings are each
                // logged before the generic wrap.
                if (ex2 is UnsealConnectorException && ((UnsealConnectorException) ex2).getUnsealResult() != null)
                {
                    List unsealResultErrors = ((UnsealConnectorException) ex2).getUnsealResult().getErrors();
                    Iterator errorIterator = unsealResultErrors.iterator();
                    while (errorIterator.hasNext())
                    {
                        NotificationError notificationError = (NotificationError) errorIterator.next();
                        LOG.error("NotificationError: " + notificationError);
                    }

                    List unsealResultWarnings = ((UnsealConnectorException) ex2).getUnsealResult().getWarnings();
                    Iterator warningIterator = unsealResultWarnings.iterator();
                    while (warningIterator.hasNext())
                    {
                        NotificationWarning notificationError = (NotificationWarning) warningIterator.next();
                        LOG.error("NotificationWarning: " + notificationError);
                    }
                }

                String label = I18nHelper.getLabel("technical.connector.error.retrieve.new.key");
                throw new IntegrationModuleException(label, ex2);
            }
        }
                
        [LineNumberTable(new byte[] {
            160, 123, 109
        }), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void clear()
        {
            // After this, every key, including those from retrieveNewKey, is fetched from the
            // service again.
            this.kgssKeyCache.clear();
        }
    }
}
