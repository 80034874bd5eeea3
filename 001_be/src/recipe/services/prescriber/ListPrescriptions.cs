/*
 * Holds the request for listing prescriptions as an XML-bound object: sealed parameter bytes, an
 * optional security token, program identification and mguid, marshalled by field in that order.
 * Setters fill it before sending, and getters return each stored reference unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listPrescriptions", PropOrder = new string[] { "listPrescriptionsParamSealed", "securityToken", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListPrescriptions : global::java.lang.Object
	{
		// Required sealed parameter bytes; the setter keeps the caller's array reference.
		[XmlElement(Name = "ListPrescriptionsParamSealed", Required = true)]
		protected internal byte[] listPrescriptionsParamSealed;

		// The only element not marked Required; as an object it may be null and is then left out.
		[XmlElement(Name = "SecurityToken")]
		protected internal object securityToken;

		[XmlElement(Name = "ProgramIdentification", Required = true)]
		protected internal string programIdentification;

		// Required in the XML mapping, though the setter does not check for null.
		[XmlElement(Name = "Mguid", Required = true)]
		protected internal string mguid;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(45)]
		public ListPrescriptions()
		{
		}

		public virtual byte[] getListPrescriptionsParamSealed()
		{
			return listPrescriptionsParamSealed;
		}

		public virtual void setListPrescriptionsParamSealed(byte[] value)
		{
			listPrescriptionsParamSealed = value;
		}

		public virtual object getSecurityToken()
		{
			return securityToken;
		}

		public virtual void setSecurityToken(object value)
		{
			securityToken = value;
		}

		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual string getMguid()
		{
			return mguid;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}
	}
}
