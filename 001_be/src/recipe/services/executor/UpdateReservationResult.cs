/*
 * Holds the reply to a reservation update as four VoidResult slots, one per reservation action.
 * JAXB binds the fields directly because access is set to FIELD, so the getters and setters are
 * for callers only and the serializer never calls them. The propOrder list fixes the order of the
 * elements on the wire: accept, reject, accept cancellation, then fulfill. None of the four
 * elements is marked required, so unmarshalling leaves every absent slot null and each getter can
 * return null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.executor
{
	/// <summary>
	/// One sub-result for each kind of reservation action; only the one for the action sent is set.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "updateReservationResult", "propOrder", new object[] { (byte)91, "acceptReservationResult", "rejectReservationResult", "acceptReservationCancellationResult", "fulfillReservationResult" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class UpdateReservationResult : global::java.lang.Object
	{
		// Optional element. It is null unless the reply covers an accepted reservation, and the
		// other three fields follow the same pattern for their own actions.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "acceptReservationResult" })]
		protected internal global::be.recipe.services.core.VoidResult acceptReservationResult;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rejectReservationResult" })]
		protected internal global::be.recipe.services.core.VoidResult rejectReservationResult;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "acceptReservationCancellationResult" })]
		protected internal global::be.recipe.services.core.VoidResult acceptReservationCancellationResult;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "fulfillReservationResult" })]
		protected internal global::be.recipe.services.core.VoidResult fulfillReservationResult;

		// JAXB creates the object through this public parameterless constructor and then fills the
		// fields. All four slots start null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateReservationResult()
		{
		}

		// Returns the stored reference as it is. Callers must null-check it, because the slot is
		// empty for any other action.
		public virtual global::be.recipe.services.core.VoidResult getAcceptReservationResult()
		{
			return acceptReservationResult;
		}

		// Accepts null and does no checks. Nothing here clears the other slots, so keeping only
		// one slot set is up to whoever builds the reply.
		public virtual void setAcceptReservationResult(global::be.recipe.services.core.VoidResult value)
		{
			acceptReservationResult = value;
		}

		public virtual global::be.recipe.services.core.VoidResult getRejectReservationResult()
		{
			return rejectReservationResult;
		}

		public virtual void setRejectReservationResult(global::be.recipe.services.core.VoidResult value)
		{
			rejectReservationResult = value;
		}

		public virtual global::be.recipe.services.core.VoidResult getAcceptReservationCancellationResult()
		{
			return acceptReservationCancellationResult;
		}

		public virtual void setAcceptReservationCancellationResult(global::be.recipe.services.core.VoidResult value)
		{
			acceptReservationCancellationResult = value;
		}

		public virtual global::be.recipe.services.core.VoidResult getFulfillReservationResult()
		{
			return fulfillReservationResult;
		}

		// Setting several slots on the same instance is not prevented. Each one is serialized if
		// it is non-null, in propOrder position.
		public virtual void setFulfillReservationResult(global::be.recipe.services.core.VoidResult value)
		{
			fulfillReservationResult = value;
		}
	}
}
