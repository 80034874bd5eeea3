/*
 * Carries the plain parameters of a feedback listing, a read flag and a symmetric key, as an
 * XML-bound object marshalled field by field in that order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listFeedbacksParam", PropOrder = new string[] { "readFlag", "symmKey" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListFeedbacksParam : global::java.lang.Object
	{
		// A primitive bool, so it defaults to false and is always present when marshalled, unlike
		// the nullable fields.
		protected internal bool readFlag;

		[XmlElement(Required = true)]
		protected internal byte[] symmKey;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public ListFeedbacksParam()
		{
		}

		public virtual void setReadFlag(bool value)
		{
			// The int round trip gives back exactly the value passed in.
			int num = (value ? 1 : 0);
			readFlag = num != 0;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual bool isReadFlag()
		{
			return readFlag;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
