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
	///         &lt;element name="GetPrescriptionStatusResultSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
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
	[javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatusResponse")]
	public class GetPrescriptionStatusResponse : java.lang.Object
	{

		/// <summary>
		/// Kept for Java serialization compatibility, though this class does not declare
		/// Serializable.
		/// </summary>
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Field access binds this field to GetPrescriptionStatusResultSealed; the name must match
		/// the schema.
		/// </summary>
		[javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionStatusResultSealed")]
		protected internal byte[] getPrescriptionStatusResultSealed;

		/// <summary>
		/// Gets the value of the getPrescriptionStatusResultSealed property.
		///
		/// </summary>
		/// <returns>
		///     possible object is
		///     <see cref="byte[]"/> </returns>
		public virtual byte[] getGetPrescriptionStatusResultSealed()
		{
			// Returns the stored array without copying.
			return getPrescriptionStatusResultSealed;
		}

		/// <summary>
		/// Sets the value of the getPrescriptionStatusResultSealed property.
		///
		/// </summary>
		/// <param name="value">
		///     allowed object is
		///     <see cref="byte[]"/> </param>
		public virtual void setGetPrescriptionStatusResultSealed(byte[] value)
		{
			this.getPrescriptionStatusResultSealed = value;
		}
        public GetPrescriptionStatusResponse()
        {
            // Null until the service response is unmarshalled or the setter runs.
            this.getPrescriptionStatusResultSealed = null;
        }
	}
}
