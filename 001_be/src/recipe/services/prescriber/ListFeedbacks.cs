/*
 * Holds the request for listing feedbacks as an XML-bound object: the binder reads and writes the
 * fields directly and emits them in the order sealed parameter, security token, program
 * identification, mguid. The caller fills it through setters before it is marshalled, and the
 * getters hand back the stored references unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listFeedbacks", PropOrder = new string[] { "listFeedbacksParamSealed", "securityToken", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListFeedbacks : global::java.lang.Object
	{
		// Opaque sealed parameter bytes; the setter stores the caller's array reference as is, so
		// later changes to that array show up here.
		[XmlElement(Name = "ListFeedbacksParamSealed", Required = true)]
		protected internal byte[] listFeedbacksParamSealed;

		// Typed as object and not marked Required, so it may stay null, and a null field is left
		// out when marshalled.
		[XmlElement(Name = "SecurityToken")]
		protected internal object securityToken;

		[XmlElement(Name = "ProgramIdentification", Required = true)]
		protected internal string programIdentification;

		[XmlElement(Name = "Mguid", Required = true)]
		protected internal string mguid;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		public ListFeedbacks()
		{
		}

		public virtual void setListFeedbacksParamSealed(byte[] value)
		{
			listFeedbacksParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}

		public virtual byte[] getListFeedbacksParamSealed()
		{
			return listFeedbacksParamSealed;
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

		public virtual string getMguid()
		{
			return mguid;
		}
	}
}
