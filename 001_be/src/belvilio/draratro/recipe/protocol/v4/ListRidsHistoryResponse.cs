/*
 * Empty subclass of ListRidsHistoryResponseType, marked obsolete for .NET and Java, adding nothing
 * beyond its two constructors.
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
	public class ListRidsHistoryResponse : ListRidsHistoryResponseType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(4)]
		public ListRidsHistoryResponse()
		{
		}

		/// <summary>
		/// Deserialization constructor that passes the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected ListRidsHistoryResponse(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
