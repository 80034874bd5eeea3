namespace be.business.connector.recipe.executor.domain
{
	/// <remarks>
	/// Java-klasse voor anonymous complex type.
	///
	/// <p>De volgende fragment uit het schema geeft aan welke content required zijn in deze class.
	///
	/// <pre>
	/// &lt;complexType>
	///   &lt;complexContent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence>
	///         &lt;element name="GetPrescriptionStatusParamSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
	///       &lt;/sequence>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	///
	///
	/// </remarks>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatus")]
    public class GetPrescriptionStatus : java.lang.Object
    {
	    /// <summary>
	    /// JAXB maps this field to GetPrescriptionStatusParamSealed; renaming the element breaks
	    /// the exchange with the service.
	    /// </summary>
	    [javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionStatusParamSealed")]
        protected internal byte[] getPrescriptionStatusParamSealed;

        /// <summary>
        /// Gets the value of the getPrescriptionStatusParamSealed property.
        ///
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     #link byte[]     </returns>
        public virtual byte[] getGetPrescriptionStatusParamSealed()
        {
            // Returns the same array that was set, not a copy.
            return getPrescriptionStatusParamSealed;
        }

        /// <summary>
        /// Sets the value of the getPrescriptionStatusParamSealed property.
        ///
        /// </summary>
        /// <param name="value">
        ///     allowed object is
        ///     #link byte[]     </param>
        public virtual void setGetPrescriptionStatusParamSealed(byte[] value)
        {
            this.getPrescriptionStatusParamSealed = value;
        }
        public GetPrescriptionStatus()
        {
            // Null until the sealed parameter is set, so an unset request carries no payload.
            getPrescriptionStatusParamSealed = null;
        }
    }
}
