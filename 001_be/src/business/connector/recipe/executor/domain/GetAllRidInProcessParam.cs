/*
 * Parameter for a GetAllRidInProcess request, holding a key array and a page; with field access
 * JAXB binds page directly, and the NotNull and Valid marks let bean validation reject a missing
 * page and check its contents.
 */
using System;
using java.util;
using be.business.connector.recipe.domain;
using be.recipe.services.core;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.executor.domain
{
	[XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(name = "GetAllRidInProcessParam")]
	public class GetAllRidInProcessParam : java.lang.Object
		{

		private byte[] symmKey;

		[NotNull]
		[Valid]
		private be.recipe.services.core.Page page;

		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
