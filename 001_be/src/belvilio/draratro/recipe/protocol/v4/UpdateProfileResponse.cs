using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Response of the UpdateProfile operation as the service caller reads it back; adds nothing to its
	/// base type.
	/// </summary>
	[Serializable]
	public class UpdateProfileResponse : UpdateProfileResponseType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateProfileResponse()
		{
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected UpdateProfileResponse(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
