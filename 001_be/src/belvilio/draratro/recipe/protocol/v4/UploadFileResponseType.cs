/*
 * Represents the reply to a file upload, which carries no content of its own. Everything in it,
 * including the status, is inherited from StatusResponseType, and its XML mapping adds no
 * elements.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.commons.protocol.v2;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using ikvm.@internal;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "UploadFileResponseType")]
	[Serializable]
	public class UploadFileResponseType : StatusResponseType
	{
		[LineNumberTable(28)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UploadFileResponseType()
		{
		}

		/// <summary>
		/// Serialization constructor handled entirely by the base constructor.
		/// </summary>
		[HideFromJava]
		protected UploadFileResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
