/*
 * JAXB wrapper for a GetAllReservations response whose result arrives sealed as raw bytes; field
 * access binds the protected array to the GetAllReservationsResultSealed element in the
 * services.recipe.be namespace.
 */
using System;
using be.recipe.services.core;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.executor.domain
{


	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(name = "GetAllReservationsResponse")]
	[XmlRootElement(@namespace = "http://services.recipe.be")]
	public class GetAllReservationsResponse : java.lang.Object
	{

		private const long serialVersionUID = 1L;

		[XmlElement(name = "GetAllReservationsResultSealed")]
		protected internal byte[] getAllReservationsResultSealed;

		/// <summary>
		/// Gets the value of the getAllReservationsResultSealed property.
		/// 
		/// </summary>
		public virtual byte[] getGetAllReservationsResultSealed()
		{
			return getAllReservationsResultSealed;
		}

		/// <summary>
		/// Sets the value of the getAllReservationsResultSealed property.
		/// 
		/// </summary>
		public virtual void setGetAllReservationsResultSealed(byte[] getAllReservationsResultSealed)
		{
			// Stores the caller's array reference; null is accepted and leaves the element out
			// when marshalled.
			this.getAllReservationsResultSealed = getAllReservationsResultSealed;
		}
	}
}
