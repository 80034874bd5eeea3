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
	///         &lt;element name="GetAllRidInProcessResultSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
	///       &lt;/sequence>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	///
	///
	/// </remarks>
	[Serializable]
	[javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="GetAllRidInProcessResponse")]
	public class GetAllRidInProcessResponse : java.lang.Object, java.io.Serializable.__Interface
	{

		/// <summary>
		/// Kept for Java serialization compatibility; changing it makes previously serialized
		/// instances of this type unreadable.
		/// </summary>
		private const long serialVersionUID = 1L;

		/// <summary>
		/// With field access, JAXB binds this field to the GetAllRidInProcessResultSealed element
		/// directly, so the element name must match the schema exactly.
		/// </summary>
		[javax.xml.bind.annotation.XmlElement(name="GetAllRidInProcessResultSealed")]
		protected internal byte[] getAllRidInProcessResultSealed;

		/// <summary>
		/// Haalt de waarde van de getAllRidInProcessResultSealed-eigenschap op.
		///
		/// </summary>
		/// <returns>
		///     possible object is
		///     <see cref="byte[]"/> </returns>
		public virtual byte[] getGetAllRidInProcessResultSealed()
		{
			// Returns the array itself, not a copy, so changes by the caller are seen by this
			// object.
			return getAllRidInProcessResultSealed;
		}

		/// <summary>
		/// Stelt de waarde in van de getAllRidInProcessResultSealed-eigenschap.
		///
		/// </summary>
		/// <param name="value">
		///     allowed object is
		///     <see cref="byte[]"/> </param>
		public virtual void setGetAllRidInProcessResultSealed(byte[] value)
		{
			this.getAllRidInProcessResultSealed = value;
		}
        public GetAllRidInProcessResponse()
        {
            // Null means the element is absent until a sealed result is set.
            getAllRidInProcessResultSealed = null;
        }
	}
}
