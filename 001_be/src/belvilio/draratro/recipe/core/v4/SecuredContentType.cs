/*
 * Wraps one opaque byte array as the SecuredContent element, and every request and response type
 * in the protocol package reuses it for its secured payload.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.core.v4
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "SecuredContentType", propOrder = new string[]
	{
		"securedContent"
	})]
	public class SecuredContentType : object
	{
		[XmlElement(name = "SecuredContent", required = true)]
		protected internal byte[] securedContent;

		[LineNumberTable(33), MethodImpl(MethodImplOptions.NoInlining)]
		public SecuredContentType()
		{
		}

		// Keeps a reference to the given array, not a copy.
		public virtual void setSecuredContent(byte[] value)
		{
			this.securedContent = value;
		}

		public virtual byte[] getSecuredContent()
		{
			return this.securedContent;
		}
	}
}
