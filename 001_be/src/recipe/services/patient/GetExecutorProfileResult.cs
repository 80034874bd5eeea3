/*
 * Carries the reply to an executor-profile lookup. It holds a required status element, an optional
 * nested Profile element and an id written as an XML attribute. With field-level access the XML
 * binder reads and writes the protected fields directly, so the accessors serve callers only. None
 * of the accessors checks or converts its value. A caller builds the reply by creating the object
 * and its Profile separately, then linking them with setProfile.
 */
using IKVM.Attributes;
using System;
using be.recipe.services.core;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getExecutorProfileResult", "propOrder", new object[] { (byte)91 } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetExecutorProfileResult : java.lang.Object
	{
		// Marked required, so the schema expects a status element, but nothing in setStatus stops
		// null from being stored.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal StatusType status;

		// This field has no annotation, but field access still binds it as an element. A null
		// profile is simply left out of the output.
		protected internal GetExecutorProfileResult.Profile profile;

		// Serialized as the attribute "id" on the root element rather than as a child element.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "id" })]
		protected internal string id;

		public virtual string getId()
		{
			return this.id;
		}

		public virtual StatusType getStatus()
		{
			return this.status;
		}

		public virtual GetExecutorProfileResult.Profile getProfile()
		{
			return this.profile;
		}

		[LineNumberTable((ushort)57)]
		public GetExecutorProfileResult()
		{
		}

		public virtual void setStatus(StatusType value)
		{
			this.status = value;
		}

		public virtual void setProfile(GetExecutorProfileResult.Profile value)
		{
			this.profile = value;
		}

		public virtual void setId(string value)
		{
			this.id = value;
		}

		// The empty type name makes this an anonymous type nested inside the outer element. Both
		// of its values are attributes, so it has no child elements.
		[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
		[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "" })]
		[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
		public class Profile : java.lang.Object
		{
			// Both attributes are required by the schema, yet the setters below store whatever
			// they receive, including null.
			[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "reservation-feature", "required", true })]
			protected internal ReservationFeature reservationFeature;

			[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "communication-channel-specification", "required", true })]
			protected internal CommunicationChannelSpecification communicationChannelSpecification;

			public virtual ReservationFeature getReservationFeature()
			{
				return this.reservationFeature;
			}

			public virtual CommunicationChannelSpecification getCommunicationChannelSpecification()
			{
				return this.communicationChannelSpecification;
			}

			[LineNumberTable((ushort)159)]
			public Profile()
			{
			}

			public virtual void setReservationFeature(ReservationFeature value)
			{
				this.reservationFeature = value;
			}

			public virtual void setCommunicationChannelSpecification(CommunicationChannelSpecification value)
			{
				this.communicationChannelSpecification = value;
			}
		}
	}
}
