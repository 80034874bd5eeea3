/*
 * Describes one update to the reservation identified by rid and extends ExecutorRequest. The rid
 * and symmKey elements are required. The four action elements follow in the order accept, reject,
 * acceptCancellationRequest, fulfill, and each is optional. Every action has its own setter. None
 * of the setters clears the other actions, so any combination that has been set is written.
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
	/// One action on a reservation: exactly one of accept, reject, acceptCancellationRequest or fulfill is
	/// set.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "updateReservationParam", "propOrder", new object[] { (byte)91, "rid", "symmKey", "accept", "reject", "acceptCancellationRequest", "fulfill" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class UpdateReservationParam : ExecutorRequest
	{
		// Required here, unlike the optional rid in ListRidsHistoryResultItem.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid", "required", true })]
		protected internal string rid;

		// The setter keeps the caller's array, not a copy.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		// When this is null, the accept element is left out; an AcceptReservation object is
		// written as a nested element.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "accept" })]
		protected internal AcceptReservation accept;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "reject" })]
		protected internal RejectReservation reject;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "acceptCancellationRequest" })]
		protected internal AcceptCancellationRequest acceptCancellationRequest;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "fulfill" })]
		protected internal FulfillReservation fulfill;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateReservationParam()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual AcceptReservation getAccept()
		{
			return accept;
		}

		// Leaves reject, acceptCancellationRequest and fulfill unchanged, so a reused instance
		// keeps any earlier action unless that action is set back to null.
		public virtual void setAccept(AcceptReservation value)
		{
			accept = value;
		}

		public virtual RejectReservation getReject()
		{
			return reject;
		}

		// Like the other action setters, this stores the value and does not touch the other three
		// actions.
		public virtual void setReject(RejectReservation value)
		{
			reject = value;
		}

		public virtual AcceptCancellationRequest getAcceptCancellationRequest()
		{
			return acceptCancellationRequest;
		}

		public virtual void setAcceptCancellationRequest(AcceptCancellationRequest value)
		{
			acceptCancellationRequest = value;
		}

		public virtual FulfillReservation getFulfill()
		{
			return fulfill;
		}

		// Stores the fulfil action; null removes it from the written XML.
		public virtual void setFulfill(FulfillReservation value)
		{
			fulfill = value;
		}
	}
}
