/*
 * Carries a profile change as three elements: a required symmetric key, then optional
 * reservationFeature and communicationChannelSpecification values, both typed as strings in the
 * schema. Unlike the other param classes here, it extends java.lang.Object rather than
 * ExecutorRequest, so it has none of that base's fields. JAXB reads and writes the fields
 * directly.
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
	/// Changes the executor profile: whether reservations are accepted and how to reach the executor.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "updateProfileParam", "propOrder", new object[] { (byte)91, "symmKey", "reservationFeature", "communicationChannelSpecification" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class UpdateProfileParam : global::java.lang.Object
	{
		// The setter keeps the caller's array rather than a copy, so later changes to that array
		// appear when the object is marshalled.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		// When this is null, no reservationFeature element is written; otherwise the text comes
		// from the ReservationFeature type, which is not defined here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "reservationFeature" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.ReservationFeature reservationFeature;

		// When this is null, the element is left out; otherwise its string form comes from the
		// CommunicationChannelSpecification type.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "communicationChannelSpecification" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.CommunicationChannelSpecification communicationChannelSpecification;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateProfileParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual global::be.recipe.services.core.ReservationFeature getReservationFeature()
		{
			return reservationFeature;
		}

		// No check is made here; any value, including null, is stored as given.
		public virtual void setReservationFeature(global::be.recipe.services.core.ReservationFeature value)
		{
			reservationFeature = value;
		}

		public virtual global::be.recipe.services.core.CommunicationChannelSpecification getCommunicationChannelSpecification()
		{
			return communicationChannelSpecification;
		}

		public virtual void setCommunicationChannelSpecification(global::be.recipe.services.core.CommunicationChannelSpecification value)
		{
			communicationChannelSpecification = value;
		}
	}
}
