using System;
using java.util;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;
using be.business.connector.recipe.domain;
using be.recipe.services.core;


namespace be.business.connector.recipe.executor.domain
{


	/// <summary>
	/// Plain parameters for listing all reservations, before sealing; JAXB reads the fields
	/// directly.
	/// </summary>
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(name = "GetAllReservationsParam")]
	[XmlRootElement(@namespace = "http://services.recipe.be")]
	public class GetAllReservationsParam : java.lang.Object
		{


		/// <summary>
		/// Symmetric key supplied by the caller; the array is kept by reference.
		/// </summary>
		private byte[] symmKey;
		private java.util.Date startDate;

		/// <summary>
		/// Checked through bean validation when present, but it has no accessor here, so it stays
		/// null unless set by reflection or JAXB.
		/// </summary>
		[Valid]
		private be.recipe.services.core.Page page;

		/// <summary>
		/// Gets the value of the symmKey property.
		/// 
		/// </summary>
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		/// <summary>
		/// Sets the value of the symmKey property.
		/// 
		/// </summary>
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		/// <summary>
		/// Gets the value of the startDate property.
		/// 
		/// </summary>
		public virtual java.util.Date getStartDate()
		{
			return startDate;
		}

		/// <summary>
		/// Sets the value of the startDate property.
		/// 
		/// </summary>
		public virtual void setStartDate(java.util.Date startDate)
		{
			this.startDate = startDate;
		}
	}
}
