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
	///         &lt;element name="rid" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///       &lt;/sequence>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	///
	///
	/// </remarks>

	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	public class GetPrescriptionStatusParam : java.lang.Object
	{

		/// <summary>
		/// The symmetric key sits beside the rid in this parameter object; JAXB maps only the rid
		/// element named in the schema.
		/// </summary>
		private byte[] symmKey;
		private string rid;

		/// <summary>
		/// Stores the reference as given, with no copy and no length check.
		/// </summary>
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		/// <summary>
		/// Gets the value of the rid property.
		///
		/// </summary>
		/// <returns>
		///     possible object is
		///     #link string     </returns>
		public virtual string getRid()
		{
			return rid;
		}

		/// <summary>
		/// Sets the value of the rid property.
		///
		/// </summary>
		/// <param name="value">
		///     allowed object is
		///     #link string     </param>
		public virtual void setRid(string value)
		{
			this.rid = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
		/// <summary>
		/// Both fields start null; callers set the rid and key before sealing.
		/// </summary>
		public GetPrescriptionStatusParam() {
			symmKey = null;
			rid = null;
		}
	}
}
