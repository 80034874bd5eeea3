using be.recipe.services.core;

namespace be.business.connector.recipe.executor.domain
{
	/// <remarks>
	/// <p>Java-klasse voor getAllRidInProcessResult complex type.
	///
	/// <p>De volgende fragment uit het schema geeft aan welke content required zijn in deze class.
	///
	/// <pre>
	/// &lt;complexType name="getAllRidInProcessResult">
	///   &lt;complexContent>
	///     &lt;extension base="{http://services.recipe.be/executor}responseType">
	///       &lt;sequence>
	///         &lt;element name="rids" type="{http://www.w3.org/2001/XMLSchema}string" maxOccurs="unbounded" minOccurs="0"/>
	///       &lt;/sequence>
	///     &lt;/extension>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	///
	///
	/// </remarks>
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "GetAllRidInProcessResult")]
	public class GetAllRidInProcessResult : ResponseType
	{

		/// <summary>
		/// Kept for Java serialization compatibility of this subclass.
		/// </summary>
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Stays null until setRids or addRid runs, so getRids can return null rather than an empty
		/// list.
		/// </summary>
		private java.util.List rids;

		/// <summary>
		/// Gets the value of the rids property.
		/// </summary>
		public virtual java.util.List getRids()
		{
			return rids;
		}

		/// <summary>
        /// A setter for the rids property.
		/// </summary>
		public virtual void setRids(java.util.List value)
		{
			this.rids = value;
		}
        public GetAllRidInProcessResult():base()
        {
		}
        /// <summary>
        /// Appends one rid, creating the list on first use; duplicates and null are added as given.
        /// </summary>
        public virtual void addRid(string rid) {
            if (rids == null) {
                // Lazy creation keeps an untouched result without a rids list, matching minOccurs
                // 0.
                rids = new java.util.ArrayList();
            }
            rids.add(rid);
        }

	}
}
