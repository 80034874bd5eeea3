/*
 * Empty subclass of MarkAsDeliveredResponseType, marked obsolete for .NET and Java, with no state
 * or behaviour beyond its constructors.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using j = global::java;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[Obsolete]
	[j.lang.DeprecatedAttribute]
	public class MarkAsDeliveredResponse : MarkAsDeliveredResponseType
	{
		[LineNumberTable(4)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsDeliveredResponse()
		{
		}

		/// <summary>
		/// Deserialization constructor that passes the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected MarkAsDeliveredResponse(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
