/*
 * JAXB wrapper carrying a sealed GetAllRidInProcess parameter as raw bytes, bound under the
 * services.recipe.be/executor namespace rather than the plain services.recipe.be one used by the
 * reservation wrappers.
 */
using System;
using be.business.connector.recipe.domain;
using be.recipe.services.core;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.executor.domain
{
	[XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(name = "GetAllRidInProcess")]
	public class GetAllRidInProcess : java.lang.Object
		{

		[XmlElement(name = "GetAllRidInProcessParamSealed")]
		protected internal byte[] getAllRidInProcessParamSealed;

		/// <summary>
		/// Gets the value of the getAllRidInProcessParamSealed property.
		/// 
		/// </summary>
		public virtual byte[] getGetAllRidInProcessParamSealed()
		{
			return getAllRidInProcessParamSealed;
		}

		/// <summary>
		/// Sets the value of the getAllRidInProcessParamSealed property.
		/// 
		/// </summary>
		public virtual void setGetAllRidInProcessParam(byte[] getAllRidInProcessParamSealed)
		{
			// Despite the setter's name, it fills the same field that
			// getGetAllRidInProcessParamSealed returns.
			this.getAllRidInProcessParamSealed = getAllRidInProcessParamSealed;
		}
	}
}
