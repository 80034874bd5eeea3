/*
 * JAXB wrapper for a GetAllReservations request whose parameter travels sealed as raw bytes. Field
 * access binds the protected array directly to the GetAllReservationsParamSealed element in the
 * services.recipe.be namespace.
 */
using System;
using be.business.connector.recipe.domain;
using be.recipe.services.core;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.executor.domain
{
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(name = "GetAllReservations")]
	[XmlRootElement(@namespace = "http://services.recipe.be")]
	public class GetAllReservations : java.lang.Object
		{


		[XmlElement(name = "GetAllReservationsParamSealed")]
		protected internal byte[] getAllReservationsParamSealed;

		/// <summary>
		/// Gets the value of the getAllReservationsParamSealed property.
		/// 
		/// </summary>
		public virtual byte[] getGetAllReservationsParamSealed()
		{
			// Returns the stored array itself, not a copy, so changes made by the caller show up
			// here.
			return getAllReservationsParamSealed;
		}

		/// <summary>
		/// Sets the value of the getAllReservationsParamSealed property.
		/// 
		/// </summary>
		public virtual void setGetAllReservationsParamSealed(byte[] getAllReservationsParamSealed)
		{
			this.getAllReservationsParamSealed = getAllReservationsParamSealed;
		}
	}
}
