/*
 * Carries the plain parameters for listing open rids: a required patient id and symmetric key,
 * plus an optional page and session bytes, marshalled by field in that order.
 */
using System;
using System.Runtime.CompilerServices;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listOpenRidsParam", PropOrder = new string[] { "patientId", "symmKey", "page", "session" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListOpenRidsParam : global::java.lang.Object
	{
		// Required by the XML mapping, though the setter itself accepts null.
		[XmlElement(Required = true)]
		protected internal string patientId;

		[XmlElement(Required = true)]
		protected internal byte[] symmKey;

		// Optional; a null page leaves the element out.
		protected internal Page page;

		// Optional opaque bytes, stored and returned as the same reference.
		protected internal byte[] session;

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(46)]
		public ListOpenRidsParam()
		{
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual Page getPage()
		{
			return page;
		}

		public virtual void setPage(Page value)
		{
			page = value;
		}

		public virtual byte[] getSession()
		{
			return session;
		}

		public virtual void setSession(byte[] value)
		{
			session = value;
		}
	}
}
