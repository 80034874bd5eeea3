/*
 * Names a prescription by its identifier for a request that fetches the prescription and puts it
 * in process at the same time. The nested Command returns the prescription for a request. All
 * state lives in the GetPrescription base class.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.executor
{
	public class GetPrescriptionAndPutInProcess : GetPrescription
	{
		[Signature("<Request:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Response::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
		public interface Command
		{

			[Signature("(TRequest;)TResponse;")]
			Prescription getAndPutInProcess(GetPrescriptionAndPutInProcess request);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(13)]
		public static GetPrescriptionAndPutInProcess of(Prescription.RID rid)
		{
			// Same as calling the constructor; the identifier goes straight to the base class.
			return new GetPrescriptionAndPutInProcess(rid);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 151, 105
		})]
		public GetPrescriptionAndPutInProcess(Prescription.RID prescription) : base(prescription)
		{
		}
	}
}
