/*
 * Request to list the mandates held by one patient, identified by a Patient.ID. A handler
 * implementing Command answers with a java8 Stream of Response items, each naming a mandate giver
 * and a mandate type. The holder is kept in an internal field annotated NotNull with the message
 * "required" and exposed through a read-only mandateHolder property. The constructor is protected
 * internal, so requestByMandateHolder is the public way to build a request. Response.Simple is
 * built by calling mandate(type) and then chaining mandateGiver(giver); each setter returns this.
 */
using System;

namespace be.recipe.api.executor
{
	using HideFromJava = IKVM.Attributes.HideFromJavaAttribute;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using Signature = IKVM.Attributes.SignatureAttribute;
	using DynamicAnnotation = IKVM.Attributes.DynamicAnnotationAttribute;
	using Patient = be.recipe.api.patient.Patient;
	using ID = be.recipe.api.patient.Patient.ID;
	using Mandate = be.recipe.api.mandate.Mandate;
	using MandateGiver = be.recipe.api.mandate.MandateGiver;
	using Stream = java8.util.stream.Stream;
	
	/// <summary>
	/// Wraps the single patient identifier whose held mandates are requested.
	/// </summary>
	public class ListMandatesByMandateHolder : global::java.lang.Object
	{
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public ID mandateHolder
        {
            [HideFromJava]
            get
            {
                return this.mandateHolder_Renamed_Field;
            }

            [HideFromJava]
            private set
            {
                this.mandateHolder_Renamed_Field = value;
            }
        }


		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 157, 104, 103})]
		protected internal ListMandatesByMandateHolder(ID mandateHolder)
		{
			this.mandateHolder_Renamed_Field = mandateHolder;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static ListMandatesByMandateHolder requestByMandateHolder(ID mandateHolder)
		{
			return new ListMandatesByMandateHolder(mandateHolder);
		}
		
		[Signature("<Request:Lbe/recipe/api/executor/ListMandatesByMandateHolder;Response::Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>Ljava/lang/Object;")]
		public interface Command
		{
			/// <summary>
			/// The generic signature says the stream yields Response items, but the raw Stream type
			/// does not enforce this in C#.
			/// </summary>
			[Signature("(TRequest;)Ljava8/util/stream/Stream<TResponse;>;")]
			Stream listMandates(ListMandatesByMandateHolder lmbmh);
		}
		
		public interface Response
		{
			MandateGiver mandateGiver();
			Mandate.Type type();
			
			public class Simple : global::java.lang.Object, Response
			{
				public virtual Response.Simple type(Mandate.Type type)
				{
					this.type_Renamed_Field = type;
					return this;
				}
				
				[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				
				public static Response.Simple mandate(Mandate.Type type)
				{
					// Starts a response with the type already set. Chain mandateGiver afterwards;
					// otherwise mandateGiver() returns null.
					return new Response.Simple().type(type);
				}
				
				public virtual Response.Simple mandateGiver(MandateGiver mandateGiver)
				{
					this.mandateGiver_Renamed_Field = mandateGiver;
					return this;
				}
				
				public virtual MandateGiver mandateGiver()
				{
					return this.mandateGiver_Renamed_Field;
				}
				
				public virtual Mandate.Type type()
				{
					return this.type_Renamed_Field;
				}
				private MandateGiver mandateGiver_Renamed_Field;
				private Mandate.Type type_Renamed_Field;
				
				/// <summary>
				/// Public, unlike the constructor of GetProfile.Response.Simple, so a response can
				/// also be built without mandate(), leaving both fields null.
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[LineNumberTable(34)]
				public Simple()
				{
				}
			}
		}
		
		/// <summary>
		/// Validation metadata only; the constructor stores a null holder without complaint.
		/// </summary>
		[DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        internal ID mandateHolder_Renamed_Field;
    }
}
