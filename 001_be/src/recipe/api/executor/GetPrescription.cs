/*
 * Request to fetch one prescription by its RID, paired with a Command interface that a handler
 * implements to answer with a Prescription. The public rid field carries a NotNull validation
 * annotation, but nothing here checks it; of simply wraps whatever value it is given.
 */
using System;

namespace be.recipe.api.executor
{
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using Signature = IKVM.Attributes.SignatureAttribute;
	using DynamicAnnotation = IKVM.Attributes.DynamicAnnotationAttribute;
	using Prescription = be.recipe.api.Prescription;

	public class GetPrescription : global::java.lang.Object
	{
		
		[DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
		public Prescription.RID rid;
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 154, 104, 103})]
		protected internal GetPrescription(Prescription.RID rid)
		{
            this.rid = rid;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static GetPrescription of(Prescription.RID rid)
		{
			return new GetPrescription(rid);
		}
		
		/// <summary>
		/// A handler receives the request and returns the matching Prescription.
		/// </summary>
		[Signature("<Request:Lbe/recipe/api/executor/GetPrescription;Response::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
		public interface Command
		{
		    [Signature("(TRequest;)TResponse;")]
			Prescription get(GetPrescription gp);
        }
	}
}
