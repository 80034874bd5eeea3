/*
 * Holds the prescription identifier for a request to accept a reservation cancellation, and
 * declares the command that consumes it. Callers build the request with of, which fills the single
 * field through a fluent private setter, and then hand it to an implementation of the nested
 * Command through update.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.executor
{
	[SourceFile("AcceptReservationCancellationRequest.java")]
	public class AcceptReservationCancellationRequest : java.lang.Object
	{
		/// <summary>
		/// The NotNull constraint marks the identifier as required, but of and rid store whatever
		/// they get, including null, without checking it.
		/// </summary>
		[DynamicAnnotation(new object[]
		{
			(byte)64,
			"Ljavax/validation/constraints/NotNull;"
		})]
		public Prescription.RID prescriptionRid;

		private AcceptReservationCancellationRequest rid(Prescription.RID rid)
		{
			this.prescriptionRid = rid;
			return this;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(13)]
		public static AcceptReservationCancellationRequest of(Prescription.RID rid)
		{
			AcceptReservationCancellationRequest _this = new AcceptReservationCancellationRequest();
			return _this.rid(rid);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(8)]
		public AcceptReservationCancellationRequest()
		{
		}
		
		[Signature("<Request:Lbe/recipe/api/executor/AcceptReservationCancellationRequest;>Ljava/lang/Object;")]
		public interface Command
		{
		
			[Signature("(TRequest;)V")]
			void update(AcceptReservationCancellationRequest request);
		}
	}
}
