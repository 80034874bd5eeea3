/*
 * Models the request that reads an executor's profile and the reply to it. The request carries no
 * data: request() returns an empty GetProfile, and a handler implementing Command answers with a
 * Response. The Response exposes a reservation feature and a communication channel specification.
 * Response.Simple is filled by chaining setters after profile(), for example
 * profile().reservationFeature(f).communicationChannelSpecification(c). Each getter returns what
 * was set, or null if it never was.
 */
using System;

namespace be.recipe.api.executor
{
	using Signature = IKVM.Attributes.SignatureAttribute;
	using CommunicationChannelSpecification = be.recipe.api.ExecutorProfile.CommunicationChannelSpecification;
	using ReservationFeature = be.recipe.api.ExecutorProfile.ReservationFeature;
	
	public class GetProfile : global::java.lang.Object
	{
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private GetProfile()
		{
		}
		
		/// <summary>
		/// Copies nothing because the request has no fields; the argument is never read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal GetProfile(GetProfile target)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static GetProfile request()
		{
			return new GetProfile();
		}
		
		public interface Response
		{
			ReservationFeature reservationFeature();
			
			CommunicationChannelSpecification communicationChannelSpecification();
			
			public class Simple : global::java.lang.Object, Response
			{
				[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				
				public static Response.Simple profile()
				{
					return new Response.Simple();
				}
				
				/// <summary>
				/// The setter shares its getter's name and returns this, so calls can be chained.
				/// </summary>
				public virtual Response.Simple reservationFeature(ReservationFeature reservationFeature)
				{
					this.reservationFeature_Renamed_Field = reservationFeature;
					return this;
				}
				
				public virtual Response.Simple communicationChannelSpecification(CommunicationChannelSpecification communicationChannelSpecification)
				{
					this.communicationChannelSpecification_Renamed_Field = communicationChannelSpecification;
					return this;
				}
				
				private CommunicationChannelSpecification communicationChannelSpecification_Renamed_Field;
				private ReservationFeature reservationFeature_Renamed_Field;
				
				/// <summary>
				/// Private, so instances come only from profile().
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				private Simple()
				{
				}
				
				public virtual ReservationFeature reservationFeature()
				{
					return this.reservationFeature_Renamed_Field;
				}
				
				public virtual CommunicationChannelSpecification communicationChannelSpecification()
				{
					return this.communicationChannelSpecification_Renamed_Field;
				}
			}
		}
		
		
		[Signature("<Request:Lbe/recipe/api/executor/GetProfile;Response::Lbe/recipe/api/executor/GetProfile$Response;>Ljava/lang/Object;")]
		public interface Command
		{
            [Signature("(TRequest;)TResponse;")]
			Response getProfile(GetProfile gp);
		}
	}
}
