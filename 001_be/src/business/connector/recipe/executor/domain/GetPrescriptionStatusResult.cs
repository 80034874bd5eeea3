using System;
using be.recipe.services.core;

namespace be.business.connector.recipe.executor.domain
{
	/// <remarks>
	/// <p>Java-klasse voor getPrescriptionStatusResult complex type.
	///
	/// <p>De volgende fragment uit het schema geeft aan welke content required zijn in deze class.
	///
	/// <pre>
	/// &lt;complexType name="getPrescriptionStatusResult">
	///   &lt;complexContent>
	///     &lt;extension base="{http://services.recipe.be/executor}responseType">
	///       &lt;sequence>
	///         &lt;element name="prescriptionStatus" type="{http://services.recipe.be/core}prescriptionStatus"/>
	///       &lt;/sequence>
	///     &lt;/extension>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	///
	/// </remarks>
	[Serializable]
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatusResult")]
	public class GetPrescriptionStatusResult : ResponseType, java.io.Serializable.__Interface
	{

		/// <summary>
		/// Kept for Java serialization compatibility; changing it breaks reading older serialized
		/// results.
		/// </summary>
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Null until set, though the schema marks prescriptionStatus as required.
		/// </summary>
		private PrescriptionStatus prescriptionStatus;

		/// <summary>
        /// Gets the value of the prescriptionStatus property.
		/// </summary>
		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		/// <summary>
        /// A setter for the status property.
		/// </summary>
		public virtual void setPrescriptionStatus(PrescriptionStatus status)
		{
			prescriptionStatus = status;
		}
        public GetPrescriptionStatusResult() : base()
        {
            prescriptionStatus = null;
        }

	/// <summary>
	/// Sets the status in one step; passing null gives the same state as the default constructor.
	/// </summary>
	public GetPrescriptionStatusResult(be.recipe.services.core.PrescriptionStatus status):base()
	{
	    prescriptionStatus = status;
	}
}
}
