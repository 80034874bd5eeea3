/*
 * JAXB binding for a mandate-listing request, adding a single SecuredContentType element to
 * RequestType. The sender creates an instance, stores the payload with
 * setSecuredListMandatesRequest and marshals it. On receipt, JAXB writes the field directly and
 * getSecuredListMandatesRequest hands it back unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlType(Name = "ListMandatesRequestType", PropOrder = new string[]
	{
		"securedListMandatesRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListMandatesRequestType : RequestType
	{
		// Rebuilds the object from serialized form by deferring to RequestType. This class adds
		// nothing for its own field.
		[HideFromJava]
		protected ListMandatesRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual SecuredContentType getSecuredListMandatesRequest()
		{
			return this.securedListMandatesRequest;
		}

		public virtual void setSecuredListMandatesRequest(SecuredContentType value)
		{
			this.securedListMandatesRequest = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public ListMandatesRequestType()
		{
		}

		// Protected internal, so subclasses and the assembly can set it without the setter.
		// Required = true still holds only as a schema constraint.
		[XmlElement(Name = "SecuredListMandatesRequest", Required = true)]
		protected internal SecuredContentType securedListMandatesRequest;
	}
}
