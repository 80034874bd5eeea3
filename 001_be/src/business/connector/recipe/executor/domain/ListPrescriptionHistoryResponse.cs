using System;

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
	///         &lt;element name="ListPrescriptionHistoryResultSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
	///       &lt;/sequence>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	///
	///
	/// </remarks>
	[Serializable]
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryResponse")]
	public class ListPrescriptionHistoryResponse : java.lang.Object, java.io.Serializable.__Interface
	{

		/// <summary>
		/// Kept for Java serialization compatibility; the class declares Serializable.
		/// </summary>
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Field access binds this field to ListPrescriptionHistoryResultSealed; renaming breaks
		/// unmarshalling.
		/// </summary>
		[javax.xml.bind.annotation.XmlElement(name = "ListPrescriptionHistoryResultSealed")]
		protected internal byte[] listPrescriptionHistoryResultSealed;

		/// <summary>
		/// Haalt de waarde van de listPrescriptionHistoryResultSealed-eigenschap op.
		///
		/// </summary>
		/// <returns>
		///     possible object is
		///     <see cref="byte[]"/> </returns>
		public virtual byte[] getListPrescriptionHistoryResultSealed()
		{
			// Returns the stored array without copying.
			return listPrescriptionHistoryResultSealed;
		}

		/// <summary>
		/// Stelt de waarde in van de listPrescriptionHistoryResultSealed-eigenschap.
		///
		/// </summary>
		/// <param name="value">
		///     allowed object is
		///     <see cref="byte[]"/> </param>
		public virtual void setListPrescriptionHistoryResultSealed(byte[] value)
		{
			this.listPrescriptionHistoryResultSealed = value;
		}
		public ListPrescriptionHistoryResponse() {
			listPrescriptionHistoryResultSealed = null;
		}

        /// <summary>
        /// Keeps the passed array itself, so later changes by the caller appear here too.
        /// </summary>
        public ListPrescriptionHistoryResponse(byte[] listPrescriptionHistoryResultSealed) {
            this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
        }
	}
}
