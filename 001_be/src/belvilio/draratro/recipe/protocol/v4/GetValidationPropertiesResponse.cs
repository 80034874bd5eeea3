using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Response of the GetValidationProperties operation as the service caller reads it back; adds nothing to its
	/// base type.
	/// </summary>
	[Serializable]
	public class GetValidationPropertiesResponse : GetValidationPropertiesResponseType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetValidationPropertiesResponse()
		{
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected GetValidationPropertiesResponse(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
