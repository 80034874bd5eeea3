/*
 * Describes the outcome of a profile request: a required StatusType, an optional nested Profile
 * and an id attribute. The nested Profile class carries two required attributes, so it is built
 * separately and attached through setProfile. All state lives in fields that JAXB reads directly,
 * and the accessors only store and return references.
 */
using System;
using be.recipe.services.core;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    /// <summary>
    /// The empty propOrder leaves the order of the status and profile elements unspecified, unlike
    /// the other types here, which list their fields.
    /// </summary>
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getProfileResult", propOrder = new string[] {  }), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetProfileResult : java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)] 
		protected internal StatusType status;

		// This field has no annotation, so it binds as an optional element named profile and may
		// be null after unmarshalling.
		protected internal GetProfileResult.Profile profile;

        [global::javax.xml.bind.annotation.XmlAttributeAttribute(name = "id")] 
		protected internal string id;

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public GetProfileResult()
			  
		{
		}

        public virtual StatusType getStatus()
		{
			return status;
		}

        public virtual void setStatus(StatusType value)
		{
			status = value;
		}

        public virtual string getId()
		{
			return id;
		}

        public virtual GetProfileResult.Profile getProfile()
		{
			return profile;
		}

        public virtual void setProfile(GetProfileResult.Profile value)
		{
			profile = value;
		}

        public virtual void setId(string value)
		{
			id = value;
		}

        // The empty type name makes Profile an anonymous type, defined inline within the profile
        // element of the outer type.
        [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = ""), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
		public class Profile : java.lang.Object {

            /// <summary>
            /// The attribute names contain hyphens, so they must stay as written in the annotation
            /// rather than follow the field names.
            /// </summary>
            [global::javax.xml.bind.annotation.XmlAttributeAttribute(name = "reservation-feature", required = true)] 
			protected internal ReservationFeature reservationFeature;

            [global::javax.xml.bind.annotation.XmlAttributeAttribute(name = "communication-channel-specification", required = true)] 
			protected internal CommunicationChannelSpecification communicationChannelSpecification;

			public virtual ReservationFeature getReservationFeature()
			{
				return reservationFeature;
			}

			public virtual CommunicationChannelSpecification getCommunicationChannelSpecification()
			{
				return communicationChannelSpecification;
			}

			[MethodImpl(MethodImplOptions.NoInlining)] 
			public Profile()
				  
			{
			}

			public virtual void setReservationFeature(ReservationFeature value)
			{
				reservationFeature = value;
			}

			public virtual void setCommunicationChannelSpecification(CommunicationChannelSpecification value)
			{
				communicationChannelSpecification = value;
			}
		}
	}
}
