/*
 * Creates and looks up message cipher keys through a KGSS service, serving as the recipe API's
 * Key.DB. create runs a fresh CreateKeyCommand over the configured prescriber and then each key
 * owner. Each owner calls back a process overload that adds a credential-type string, and the list
 * goes to the service together with the KGSS and system encryption tokens. get asks the same
 * service for an existing key by its ID. Both paths read etkHelper, which only refresh sets and
 * the constructors leave null, so refresh must run before create or get.
 */
using be.business.connector.core.draratro.services;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.api;
using be.recipe.api.crypto;
using be.recipe.api.executor;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api.text;
using java.lang;
using java.nio.charset;
using java.util;
using java8.util.function;
using java8.util.stream;
using Key = be.recipe.api.crypto.Message.Cipher.Key;
using KeyResult = be.draratro.technicalconnector.service.kgss.domain.KeyResult;

namespace be.business.connector.common.draratro
{
    public class DraratroKeyRegistry : java.lang.Object, Key.DB
    {
        /// <summary>
        /// Template for the prescriber's credential: process(Prescriber) puts the lower-cased
        /// PrescriberType name in place of %TYPE% and the prescriber ID in place of
        /// %PRESCRIBER_NIHII%.
        /// </summary>
        private const string the_prescription_prescriber = "urn:be:belvilio:identification-namespace,urn:be:belvilio:person:ssin:draratro:1.0:nihii:%TYPE%:nihii11,%PRESCRIBER_NIHII%";
        /// <summary>
        /// process(Patient.ID) replaces %PATIENT_SSIN% with the patient ID's text.
        /// </summary>
        private const string the_patient = "urn:be:belvilio:identification-namespace,urn:be:belvilio:person:ssin,%PATIENT_SSIN%";
        /// <summary>
        /// Ends in a bare comma with no number and is added unchanged when process(PrescriberType)
        /// gets DOCTOR.
        /// </summary>
        private const string known_physicians = "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:doctor:nihii11,";

        /// <summary>
        /// Added unchanged when process(PrescriberType) gets HOSPITAL.
        /// </summary>
        private const string known_hospitals =
            "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:draratro:1.0:hospital:nihii-number,";

        /// <summary>
        /// Fixed entry that process(Executor.All) adds, so no executor ID is filled in.
        /// </summary>
        private const string known_executors =
            "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:recognisedpharmacy:boolean,true";

        /// <summary>
        /// Taken from KgssServiceImpl.getInstance() in the constructor and cleared on every
        /// refresh.
        /// </summary>
        private KgssService kgss;

        /// <summary>
        /// Supplies the two properties that prescriber() reads; refresh replaces it.
        /// </summary>
        private PropertyHandler configuration;
        private ETKHelper etkHelper;

        /// <summary>
        /// Wraps a KeyResult's key ID and secret key into a Key, shared by create and get.
        /// </summary>
        private Message.Cipher.Key key(KeyResult keyResult)
        {
            return Key.Simple.key(Key.ID.keyID(keyResult.getKeyId()), keyResult.getSecretKey());
        }

        private Prescriber.Simple prescriber()
        {
            // The SAML attribute designator property must exactly match one of prescriberType's
            // case strings, or this throws. It is read again on every create, so settings swapped
            // in by refresh take effect on the next call.
            return Prescriber.Simple.prescriber(prescriberType(this.configuration.getProperty("sessionmanager.samlattributedesignator.3")),
                Prescriber.ID.prescriberID(this.configuration.getProperty("user.nihii")));
        }

        public DraratroKeyRegistry(PropertyHandler configuration)
            : base()
        {
            this.kgss = KgssServiceImpl.getInstance();
            this.configuration = configuration;
        }

        public virtual void refresh(ETKHelper etkHelper, PropertyHandler props)
        {
            this.etkHelper = etkHelper;
            this.configuration = props;
            // Clears the shared service once the new helper and properties are in place.
            this.kgss.clear();
        }

        private static PrescriberType prescriberType(string key)
        {
            // Matching is exact and case-sensitive. For example, the "...nihii:nurse:nihii11"
            // string yields NURSE, while a null or unlisted value falls to default and throws.
            switch (key)
            {
                case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:doctor:nihii11":
                    return PrescriberType.DOCTOR;
                case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:dentist:nihii11":
                    return PrescriberType.DENTIST;
                case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:midwife:nihii11":
                    return PrescriberType.MIDWIFE;
                case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:nurse:nihii11":
                    return PrescriberType.NURSE;
                case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:physiotherapist:nihii11":
                    return PrescriberType.PHYSIOTHERAPIST;
                case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:draratro:1.0:certificateholder:hospital:nihii-number":
                    return PrescriberType.HOSPITAL;
                default:
                    throw new IllegalArgumentException("Unknown prescriber type! [" + key + "]");
            }
        }

        public DraratroKeyRegistry()
            : this(PropertyHandler.getInstance())
        {
        }

        /// <summary>
        /// A new command is built per call because credentialTypes only grows, so reusing one would
        /// carry entries from earlier calls.
        /// </summary>
        [SafeVarargs]
        public Message.Cipher.Key create(Prescription.Type prescription, params Key.Owner[] owners)
        {
            DraratroKeyRegistry.CreateKeyCommand createKeyCommand = new DraratroKeyRegistry.CreateKeyCommand(this);
            return createKeyCommand.execute(prescription, owners);
        }

        public virtual Message.Cipher.Key get(Key.ID id)
        {
            try
            {
                // Only the first token of each ETK list is used.
                EncryptionToken encryptionToken1 = (EncryptionToken) this.etkHelper.getKGSS_ETK().get(0);
                EncryptionToken encryptionToken2 = (EncryptionToken) this.etkHelper.getSystemETK().get(0);
                // The ID's text is sent as UTF-8 bytes, with the system token before the KGSS
                // token, which is the reverse of the order used in retrieveNewKey.
                Message.Cipher.Key key =
                    this.key(this.kgss.retrieveKeyFromKgss(
                        java.lang.String.instancehelper_getBytes(((ExtendableString) id).toString(), StandardCharsets.UTF_8),
                        encryptionToken2.getEncoded(), encryptionToken1.getEncoded()));
                return key;
            }
            catch (IntegrationModuleException)
            {
                // Only IntegrationModuleException becomes Key.NotFound, and its details are
                // dropped. Other exceptions pass through unchanged.
                throw new Key.NotFound();
            }
        }

        public virtual void refresh(PropertyHandler props)
        {
            // Builds a new ETKHelper and EncryptionUtils from the same properties, then delegates
            // to the two-argument refresh.
            this.refresh(new ETKHelper(props, new EncryptionUtils(props)), props);
        }

        /// <summary>
        /// Maps an ordinal to a case number for process(PrescriberType). Only DOCTOR (1) and HOSPITAL (2)
        /// are set; every other type stays 0 and falls to the default branch, which throws.
        /// </summary>
        internal class PrescriberTypeSwitch : java.lang.Object
        {
            /// <summary>
            /// Indexed by PrescriberType ordinal and sized to the enum's value count, so an unset
            /// type reads 0.
            /// </summary>
            internal static int[] ordinals;

            static PrescriberTypeSwitch()
            {
                ordinals = new int[PrescriberType.values().Length];
                // If the constant is missing, the catch leaves its slot at 0 and
                // process(PrescriberType) then throws for it.
                try
                {
                    ordinals[PrescriberType.DOCTOR.ordinal()] = 1;
                }
                catch (NoSuchFieldError)
                {
                }
                try
                {
                    ordinals[PrescriberType.HOSPITAL.ordinal()] = 2;
                }
                catch (NoSuchFieldError)
                {
                }
            }
        }

        internal class CreateKeyCommand :
            java.lang.Object,
            Prescription.OnContent
        {
            /// <summary>
            /// Raw list of credential strings, in the order owners are visited, later handed to
            /// retrieveNewKey as is.
            /// </summary>
            private List credentialTypes;

            /// <summary>
            /// Gives the command access to prescriber(), etkHelper, kgss and key().
            /// </summary>
            internal DraratroKeyRegistry registry;

            [SafeVarargs]
            public Message.Cipher.Key execute(
                Prescription.Type type,
                params Key.Owner[] owners)
            {
                // The configured prescriber is processed first, then the owners in the order
                // given; each owner calls back the matching process overload, so credentialTypes
                // follows that order. With no owners, only the prescriber's entry is sent, and for
                // a hospital prescriber (HOSPITAL) the list stays empty.
                RefStreams.of(new Stream[]
                {
                    RefStreams.of(this.registry.prescriber()),
                    RefStreams.of(owners)
                })
                .flatMap(Functions.identity())
                .forEach(new ProcessOwner(this));
                EncryptionToken encryptionToken1 = (EncryptionToken) this.registry
                    .etkHelper.getKGSS_ETK().get(0);
                EncryptionToken encryptionToken2 = (EncryptionToken) this.registry
                    .etkHelper.getSystemETK().get(0);
                // The KGSS token goes first, then the collected credentials, three nulls and the
                // system token. The result is wrapped by key().
                return this.registry.key(
                    this.registry.kgss
                        .retrieveNewKey(encryptionToken1.getEncoded(),
                            this.credentialTypes, null, null,
                            null, encryptionToken2.getEncoded()));
            }

            internal CreateKeyCommand(DraratroKeyRegistry registry)
            {
                this.registry = registry;
                this.credentialTypes = new ArrayList();
            }

            /// <summary>
            /// For example, ID 85010112345 gives
            /// "urn:be:belvilio:identification-namespace,urn:be:belvilio:person:ssin,85010112345".
            /// </summary>
            public virtual void process(Patient.ID patientId) => this.credentialTypes.add(
                java.lang.String.instancehelper_replaceAll(DraratroKeyRegistry.the_patient, "%PATIENT_SSIN%",
                    ((ExtendableString) patientId).toString()));

            public virtual void process(Executor.ID executorId)
            {
                // Any owner that is a single executor ID makes create throw, and the partly filled
                // command is discarded.
                throw new UnsupportedOperationException();
            }

            public virtual void process(Executor.All executors) => this.credentialTypes.add(DraratroKeyRegistry.known_executors);

            /// <summary>
            /// For example, NURSE reads slot value 0 and throws, while DOCTOR reads 1 and adds
            /// known_physicians.
            /// </summary>
            public virtual void process(PrescriberType type)
            {
                switch (DraratroKeyRegistry.PrescriberTypeSwitch.ordinals[type.ordinal()])
                {
                    case 1:
                        this.credentialTypes.add(DraratroKeyRegistry.known_physicians);
                        break;
                    case 2:
                        this.credentialTypes.add(DraratroKeyRegistry.known_hospitals);
                        break;
                    default:
                        throw new IllegalArgumentException("Type " + type + "!");
                }
            }

            public virtual void process(Prescriber prescriber)
            {
                // For a hospital prescriber (HOSPITAL) this adds nothing.
                if (prescriber.type() != PrescriberType.HOSPITAL)
                {
                    // For type DENTIST with ID 12345678901, the entry ends in
                    // "nihii:dentist:nihii11,12345678901".
                    this.credentialTypes.add(java.lang.String.instancehelper_replaceAll(
                        java.lang.String.instancehelper_replaceAll(DraratroKeyRegistry.the_prescription_prescriber, "%TYPE%",
                            java.lang.String.instancehelper_toLowerCase(prescriber.type().name())),
                        "%PRESCRIBER_NIHII%",
                        ((ExtendableString) prescriber.id()).toString()));
                }
            }

            /// <summary>
            /// Stream consumer that does double dispatch: each owner calls back the process
            /// overload that matches its own type.
            /// </summary>
            internal class ProcessOwner : java.lang.Object, Consumer
            {
                internal DraratroKeyRegistry.CreateKeyCommand command;

                public virtual void accept(Key.Owner owner) => owner.process(this.command);

                internal ProcessOwner(DraratroKeyRegistry.CreateKeyCommand command) => this.command = command;

                /// <summary>
                /// Untyped entry point used by forEach. The cast fails for any element that is not
                /// a Key.Owner.
                /// </summary>
                public virtual void accept(object owner) => this.accept((Key.Owner) owner);
            }
        }
    }
}
