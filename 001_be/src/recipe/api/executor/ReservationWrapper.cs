/*
 * Adapts a Reservation to the ListReservations.Response and Registered views so it can be returned
 * from a reservation listing. The wrapper keeps a reference to the reservation and reads each
 * value from it at call time rather than storing its own copies. Prescription-related values come
 * from target.prescription(): rid and visibleTo read it directly, while prescription() wraps it
 * again in ListPrescriptions.Response.Encrypted.Simple. Status, timestamps and contact details
 * pass straight through.
 */
using System;

namespace be.recipe.api.executor
{
	using SourceFile = IKVM.Attributes.SourceFileAttribute;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using LocalDateTime = org.threeten.bp.LocalDateTime;
	using Prescription = be.recipe.api.Prescription;
	using RID = be.recipe.api.Prescription.RID;
	using ContactPreference = be.recipe.api.reservation.ContactPreference;
	using Reservation = be.recipe.api.reservation.Reservation;
	using Status = be.recipe.api.reservation.Reservation.Status;
	using ReservationRegistration = be.recipe.api.reservation.ReservationRegistration;
	using ExecutorProfile = be.recipe.api.ExecutorProfile;
	
	[SourceFile("ListReservations.java")]
	internal class ReservationWrapper:global::java.lang.Object, ListReservations.Response, Registered
	{		
		/// <summary>
		/// Set once in the constructor. Every method goes through it, so a null reservation makes
		/// each call throw NullReferenceException.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Reservation target;
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{160, 100, 104, 103})]
		public ReservationWrapper(Reservation a):base()
		{
			target = a;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(220)]
		public virtual RID rid()
		{
			// Reads through the prescription, so a reservation whose prescription() returns null
			// fails here rather than at construction.
			return target.prescription().rid();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(225)]
		public virtual ExecutorViewer visibleTo()
		{
			// Visibility comes from the prescription, not from the reservation itself.
			return target.prescription().visibleToExecutors();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(230)]
		public virtual Status status()
		{
			return target.status();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(235)]
		public virtual LocalDateTime createdOn()
		{
			// The interface names createdOn and updatedOn map to the reservation's
			// creationDateTime and updateDateTime.
			return target.creationDateTime();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(240)]
		public virtual LocalDateTime updatedOn()
		{
			return target.updateDateTime();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(245)]
		public virtual System.String email()
		{
			return target.email();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(250)]
		public virtual System.String phoneNumber()
		{
			return target.phoneNumber();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(255)]
		public virtual ContactPreference contactPreference()
		{
			return target.contactPreference();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(260)]
		public virtual ListPrescriptions.Response.Encrypted prescription()
		{
			// Builds a new Encrypted response on each call instead of reusing one.
			return ListPrescriptions.Response.Encrypted.Simple.response(target.prescription());
		}
	}
}
