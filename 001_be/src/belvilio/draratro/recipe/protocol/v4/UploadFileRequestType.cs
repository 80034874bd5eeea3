/*
 * Wraps a file-upload request as a JAXB-bound XML type. Common request data comes from
 * RequestType, and this type adds one SecuredUploadFileRequest element that holds a
 * SecuredContentType and is bound by field access.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using ikvm.@internal;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "UploadFileRequestType", propOrder = new string[]
	{
		"securedUploadFileRequest"
	})]
	[Serializable]
	public class UploadFileRequestType : RequestType
	{
		// Marked required, so the schema expects it in every upload request, although the setter
		// accepts null.
		[XmlElement(Name = "SecuredUploadFileRequest", required = true)]
		protected internal SecuredContentType securedUploadFileRequest;

		[LineNumberTable(34)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UploadFileRequestType()
		{
		}

		public virtual SecuredContentType getSecuredUploadFileRequest()
		{
			return securedUploadFileRequest;
		}

		public virtual void setSecuredUploadFileRequest(SecuredContentType value)
		{
			securedUploadFileRequest = value;
		}

		[HideFromJava]
		protected UploadFileRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
