/*
 * Rejection exception that carries a validation report together with the whole service response.
 * It passes the response's status up to RejectedWithStatus and keeps the response for the from
 * property.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using be.recipe.api.constraints;
using be.recipe.services.core;

namespace be.business.connector.recipe.utils
{
	[Serializable]
	public class RejectedWithResponse : RejectedWithStatus
	{
		[LineNumberTable(new byte[]
		{
			159, 152, 111, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RejectedWithResponse(be.recipe.api.constraints.ValidationReport report, ResponseType from) : base(report, from.getStatus())
		{
			// from.getStatus() is already called in the base call, so a null response fails before
			// this line. An instance built by the serialization constructor leaves response null.
			this.response = from;
		}

		[HideFromJava]
		protected RejectedWithResponse(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public ResponseType from
		{
			[HideFromJava]
			get
			{
				return this.response;
			}
			[HideFromJava]
			private set
			{
				this.response = value;
			}
		}

		internal ResponseType response;
	}
}
