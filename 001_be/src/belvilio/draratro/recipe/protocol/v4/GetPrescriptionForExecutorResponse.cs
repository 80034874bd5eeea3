using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Response of the GetPrescriptionForExecutor operation as the service caller reads it back; adds nothing to its
	/// base type.
	/// </summary>
	[Serializable]
	public class GetPrescriptionForExecutorResponse : GetPrescriptionForExecutorResponseType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPrescriptionForExecutorResponse()
		{
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected GetPrescriptionForExecutorResponse(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
