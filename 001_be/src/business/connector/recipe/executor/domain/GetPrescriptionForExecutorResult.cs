namespace be.business.connector.recipe.executor.domain
{
    /// <remarks>
    /// <p>Java-klasse voor getPrescriptionForExecutorResult complex type.
    ///
    /// <p>De volgende fragment uit het schema geeft aan welke content required zijn in deze class.
    ///
    /// <pre>
    /// &lt;complexType name="getPrescriptionForExecutorResult">
    ///   &lt;complexContent>
    ///     &lt;extension base="{http://services.recipe.be/executor}getPrescriptionForExecutorResultSealed">
    ///       &lt;sequence>
    ///         &lt;element name="sealedContent" type="{http://www.w3.org/2001/XMLSchema}base64Binary" minOccurs="0"/>
    ///         &lt;element name="encryptionKey" type="{http://www.w3.org/2001/XMLSchema}base64Binary" minOccurs="0"/>
    ///         &lt;element name="insurabilityResponse" type="{http://www.w3.org/2001/XMLSchema}string" minOccurs="0"/>
    ///         &lt;element name="messageId" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    ///
    ///
    /// </remarks>
    public class GetPrescriptionForExecutorResult : be.recipe.services.executor.GetPrescriptionForExecutorResultSealed
    {

        /// <summary>
        /// These four fields are held only in this subclass and are not filled by the copying
        /// constructor.
        /// </summary>
        private byte[] sealedContent;
        private byte[] encryptionKey;
        private string insurabilityResponse;
        private string messageId;

        /// <summary>
        /// Copies the shown properties from a sealed result; root must not be null or the first
        /// getter call fails.
        /// </summary>
        public GetPrescriptionForExecutorResult(be.recipe.services.executor.GetPrescriptionForExecutorResultSealed root)
        {
            // Every property read from root is copied here; one added to the base type but left
            // out stays at its default.
            setCreationDate(root.getCreationDate());
            setEncryptionKeyId(root.getEncryptionKeyId());
            // Reads with the is prefix because the flag is boolean.
            setFeedbackAllowed(root.isFeedbackAllowed());
            setPatientId(root.getPatientId());
            setPrescriberId(root.getPrescriberId());
            setPrescription(root.getPrescription());
            setPrescriptionType(root.getPrescriptionType());
            setRid(root.getRid());
            setExpirationDate(root.getExpirationDate());
            setVision(root.getVision());
        }
    
        public virtual void setSealedContent(byte[] sealedContent)
        {
            this.sealedContent = sealedContent;
        }
    
        public virtual void setEncryptionKey(byte[] encryptionKey)
        {
            this.encryptionKey = encryptionKey;
        }
    
        public virtual void setInsurabilityResponse(string insurabilityResponse)
        {
            this.insurabilityResponse = insurabilityResponse;
        }
    
        public virtual void setMessageId(string messageId)
        {
            this.messageId = messageId;
        }

        /// <summary>
        /// Leaves every inherited and local property at its default, for callers that fill it
        /// through setters.
        /// </summary>
        public GetPrescriptionForExecutorResult()
        {
        }

        /// <summary>
        /// Gets the value of the sealedContent property.
        /// </summary>
        public virtual byte[] getSealedContent() {
            // Returns the stored array without copying.
            return sealedContent;
        }
    
        /// <summary>
        /// Gets the value of the encryptionKey property.
        /// </summary>
        public virtual byte[] getEncryptionKey() {
            return encryptionKey;
        }
    
        /// <summary>
        /// Gets the value of the insurabilityResponse property.
        /// </summary>
        public virtual string getInsurabilityResponse() {
            return insurabilityResponse;
        }
    
        /// <summary>
        /// Gets the value of the messageId property.
        /// </summary>
        public virtual string getMessageId() {
            return messageId;
        }
    }
}
