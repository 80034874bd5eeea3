using System.Collections.Generic;
using be.recipe.services.core;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.executor.domain
{
	/// <summary>
	/// Decrypted result holding the reservation list; the list may be null until add or a setter
	/// provides one.
	/// </summary>
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(name = "GetAllReservationsResult")]
	[XmlRootElement(@namespace = "http://services.recipe.be")]
	public class GetAllReservationsResult : ResponseType
		{
		private java.util.List reservations;

		/// <summary>
		/// Constructor for JAXB
		/// 
		/// </summary>
		public GetAllReservationsResult()
		{
		}


		/// <summary>
		/// Stores the given list itself, so later changes to it are seen here.
		/// </summary>
		public GetAllReservationsResult(java.util.List reservations)
		{
			this.reservations = reservations;
		}

		public virtual void add(Reservation rid)
		{
			// Lazily created so a result built by the JAXB constructor can still accept entries.
			if (reservations == null)
			{
				reservations = new java.util.ArrayList();
			}
			reservations.add(rid);
		}

		/// <summary>
		/// Gets the value of the reservations property.
		/// 
		/// </summary>
		public virtual java.util.List getReservations()
		{
			return reservations;
		}

		/// <summary>
		/// Sets the value of the reservations property.
		/// 
		/// </summary>
		public virtual void setReservations(java.util.List reservations)
		{
			this.reservations = reservations;
		}
	}
}
