using be.business.connector.recipe.domain;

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
	///         &lt;element name="patient_id" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///         &lt;element name="page" type="{http://business.connector.be/recipe/domain}page" minOccurs="0"/>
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
	[javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryParam")]
	public class ListPrescriptionHistoryParam : java.lang.Object
	{

	    /// <summary>
	    /// The symmetric key is kept next to patientId and page; the schema lists only patient_id
	    /// and page.
	    /// </summary>
	    private byte[] symmKey;

	    private string patientId;
	    /// <summary>
	    /// Optional in the schema, so null means no page was asked for.
	    /// </summary>
	    private Page page;

        /// <summary>
        /// Stores the reference as given, with no copy.
        /// </summary>
        public virtual void setSymmKey(byte[] symmKey)
	    {
	        this.symmKey = symmKey;
	    }

        /// <summary>
        /// Gets the value of the patientId property.
        /// </summary>
        public virtual string getPatientId()
		{
			return this.patientId;
		}

		/// <summary>
		/// Sets the value of the patientId property.
		/// </summary>
		public virtual void setPatientId(string value)
		{
			this.patientId = value;
		}

		/// <summary>
		/// Gets the value of the page property.
		/// </summary>
		public virtual Page getPage()
		{
			return this.page;
		}

		/// <summary>
		/// Sets the value of the page property.
		/// </summary>
		public virtual void setPage(Page value)
		{
			this.page = value;
		}

	    public virtual byte[] getSymmKey()
	    {
		    return symmKey;
	    }
	}
}
