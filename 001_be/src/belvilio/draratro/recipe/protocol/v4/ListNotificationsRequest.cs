using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Request of the ListNotifications operation as callers fill it; unwrap turns it into the plain
	/// XML-bound element the service expects.
	/// </summary>
	[Serializable]
	public class ListNotificationsRequest : ListNotificationsRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListNotificationsRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsRequestType;>;")]
		public virtual JAXBElement unwrap()
		{
			// Copies the payload, issue instant, program id and id onto a plain base-type object
			// and wraps it in the element the factory declares for this request.
			ListNotificationsRequestType t = new ListNotificationsRequestType();
			t.setSecuredListNotificationsRequest(this.getSecuredListNotificationsRequest());
			t.setIssueInstant(this.getIssueInstant());
			t.setProgramId(this.getProgramId());
			t.setId(this.getId());
			return new ObjectFactory().createListNotificationsRequest(t);
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected ListNotificationsRequest(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
