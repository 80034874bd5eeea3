using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace be.belvilio.draratro.insurability.protocol.v2
{
	/// <summary>
	/// The insurability answer as it rides along in a prescription response; adds nothing to its
	/// base type.
	/// </summary>
	[Serializable]
	public class GetInsurabilityForPharmacistResponse : GetInsurabilityForPharmacistResponseType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetInsurabilityForPharmacistResponse()
		{
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected GetInsurabilityForPharmacistResponse(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
