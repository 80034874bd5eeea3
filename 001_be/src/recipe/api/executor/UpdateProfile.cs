/*
 * Request to change an executor's profile. It carries a reservation feature and a communication
 * channel specification, and a Command handler applies it without returning a value. request()
 * starts empty, and the two setters, each returning this, fill it in a chain, for example
 * request().reservationFeature(f).communicationChannelSpecification(c). Both fields are annotated
 * NotNull with the message "required", but nothing in this class enforces that.
 */
using System;

namespace be.recipe.api.executor
{
	using Signature = IKVM.Attributes.SignatureAttribute;
	using DynamicAnnotation = IKVM.Attributes.DynamicAnnotationAttribute;
	using CommunicationChannelSpecification = be.recipe.api.ExecutorProfile.CommunicationChannelSpecification;
	using ReservationFeature = be.recipe.api.ExecutorProfile.ReservationFeature;
	using Patient = be.recipe.api.patient.Patient;
	
	public class UpdateProfile : global::java.lang.Object
	{
		
		public virtual ReservationFeature reservationFeature()
		{
			return this.reservationFeature_Renamed_Field;
		}
		
		public virtual CommunicationChannelSpecification communicationChannelSpecification()
		{
			return this.communicationChannelSpecification_Renamed_Field;
		}

        [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(17)]
        protected internal UpdateProfile()
        {
        }

        /// <summary>
        /// Copies both values through target's getters, so a subclass that overrides them changes
        /// what is copied. A null target throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{159, 161, 104, 108, 108})]
        protected internal UpdateProfile(UpdateProfile target)
        {
            this.reservationFeature_Renamed_Field = target.reservationFeature();
            this.communicationChannelSpecification_Renamed_Field = target.communicationChannelSpecification();
        }


        /// <summary>
        /// An overload of the getter's name that sets the value instead. It mutates this instance
        /// in place and returns it for chaining.
        /// </summary>
        public virtual UpdateProfile reservationFeature(ReservationFeature reservationFeature)
		{
			this.reservationFeature_Renamed_Field = reservationFeature;
			return this;
		}
		
		public virtual UpdateProfile communicationChannelSpecification(CommunicationChannelSpecification communicationChannelSpecification)
		{
			this.communicationChannelSpecification_Renamed_Field = communicationChannelSpecification;
			return this;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static UpdateProfile request()
		{
			return new UpdateProfile();
		}
		
		/// <summary>
		/// A handler receives the filled request and applies it; nothing is returned.
		/// </summary>
		[Signature("<Request:Lbe/recipe/api/executor/UpdateProfile;>Ljava/lang/Object;")]
		public interface Command
		{
			[Signature("(TRequest;)V")]
			void updateProfile(UpdateProfile up);
		}
		
		/// <summary>
		/// Validation metadata only; request() leaves this field null until the setter runs.
		/// </summary>
		[DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
		private ReservationFeature reservationFeature_Renamed_Field;
		
		[DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
		private CommunicationChannelSpecification communicationChannelSpecification_Renamed_Field;
	}
}
