/*
 * Request for the status of one prescription, identified by its RID, plus a Command interface
 * whose handler returns a GetPrescriptionStatusResponse. The identifier is kept in an internal
 * field and exposed through a public rid property that is read-only from outside. Both of and the
 * public constructor produce the same request.
 */
using System;

namespace be.recipe.api.executor
{
	using HideFromJava = IKVM.Attributes.HideFromJavaAttribute;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using Signature = IKVM.Attributes.SignatureAttribute;
	using CommunicationChannelSpecification = be.recipe.api.ExecutorProfile.CommunicationChannelSpecification;
	using ReservationFeature = be.recipe.api.ExecutorProfile.ReservationFeature;

	public class GetPrescriptionStatus : global::java.lang.Object
	{
		
		/// <summary>
		/// Backing field for rid. Because it is internal, code in the same assembly can still
		/// change it after construction, even though the property setter is private.
		/// </summary>
		internal Prescription.RID rid_Renamed_Field;
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 155, 104, 103})]
		public GetPrescriptionStatus(Prescription.RID rid)
		{
            this.rid_Renamed_Field = rid;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static GetPrescriptionStatus of(Prescription.RID prescription)
		{
			return new GetPrescriptionStatus(prescription);
		}
		
		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public Prescription.RID rid
		{
			[HideFromJava]
            get
            {
                return this.rid_Renamed_Field;
            }

            // The private setter keeps rid read-only for every caller outside this class.
            [HideFromJava]
            private set
            {
                this.rid_Renamed_Field = value;
            }
		}
		
		[Signature("<Request:Lbe/recipe/api/executor/GetPrescriptionStatus;Response::Lbe/recipe/api/GetPrescriptionStatusResponse;>Ljava/lang/Object;")]
		public interface Command
		{
            [Signature("(TRequest;)TResponse;")]
			GetPrescriptionStatusResponse get(GetPrescriptionStatus gps);
		}
	}
}
