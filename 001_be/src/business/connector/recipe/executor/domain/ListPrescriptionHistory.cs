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
	///         &lt;element name="ListPrescriptionHistoryParamSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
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
	[javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistory")]
	public class ListPrescriptionHistory : java.lang.Object
	{

		/// <summary>
		/// JAXB binds this field to ListPrescriptionHistoryParamSealed through field access; the
		/// name must match the schema.
		/// </summary>
		[javax.xml.bind.annotation.XmlElement(name = "ListPrescriptionHistoryParamSealed")]
		protected internal byte[] listPrescriptionHistoryParamSealed;

		/// <summary>
		/// Gets the value of the listPrescriptionHistoryParamSealed property.
		///
		/// </summary>
		/// <returns>
		///     possible object is
		///     <see cref="byte[]"/> </returns>
		public virtual byte[] getListPrescriptionHistoryParamSealed()
		{
			// Returns the stored array, not a copy.
			return listPrescriptionHistoryParamSealed;
		}

		/// <summary>
		/// Sets the value of the listPrescriptionHistoryParamSealed property.
		///
		/// </summary>
		/// <param name="value">
		///     allowed object is
		///     <see cref="byte[]"/> </param>
		public virtual void setListPrescriptionHistoryParamSealed(byte[] value)
		{
			this.listPrescriptionHistoryParamSealed = value;
		}
        public ListPrescriptionHistory() {
            // Null until the sealed history parameter is set.
            listPrescriptionHistoryParamSealed = null;
        }
	}
}
