/*
 * Holds the request for listing open rids as an XML-bound object: sealed parameter bytes, an
 * optional security token, program identification and mguid, marshalled by field in that order.
 * Setters fill it before sending, and getters return the stored references unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listOpenRids", PropOrder = new string[] { "listOpenRidsParamSealed", "securityToken", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListOpenRids : global::java.lang.Object
	{
		// Required sealed parameter bytes; the array reference is kept as given, not copied.
		[XmlElement(Name = "ListOpenRidsParamSealed", Required = true)]
		protected internal byte[] listOpenRidsParamSealed;

		// Not marked Required and typed as object, so null is allowed and the element is then
		// omitted.
		[XmlElement(Name = "SecurityToken")]
		protected internal object securityToken;

		[XmlElement(Name = "ProgramIdentification", Required = true)]
		protected internal string programIdentification;

		[XmlElement(Name = "Mguid", Required = true)]
		protected internal string mguid;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		public ListOpenRids()
		{
		}

		public virtual void setListOpenRidsParamSealed(byte[] value)
		{
			listOpenRidsParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}

		public virtual byte[] getListOpenRidsParamSealed()
		{
			return listOpenRidsParamSealed;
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
