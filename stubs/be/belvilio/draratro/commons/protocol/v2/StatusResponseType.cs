// Stand-in for the draratro commons protocol v2 schema types (StatusResponseType, ObjectFactory), JAXB-bound.
using System;
using System.Runtime.Serialization;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.commons.protocol.v2
{
    /// <summary>Base of the v2 replies (e.g. the recipe v4 *ResponseType): the reply status, the reply's
    /// Id and the Id of the request it answers (InResponseTo).</summary>
    [Serializable]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "StatusResponseType", propOrder = new string[] { "status" })]
    public class StatusResponseType : global::java.lang.Object
    {
        [XmlElement(name = "Status", required = true)]
        protected internal global::be.belvilio.draratro.commons.core.v1.StatusType status;

        [XmlAttribute(name = "Id")]
        protected internal string id;

        [XmlAttribute(name = "InResponseTo")]
        protected internal string inResponseTo;

        public StatusResponseType() { }

        protected StatusResponseType(SerializationInfo info, StreamingContext context) { }

        public virtual global::be.belvilio.draratro.commons.core.v1.StatusType getStatus() { return status; }
        public virtual void setStatus(global::be.belvilio.draratro.commons.core.v1.StatusType value) { status = value; }
        public virtual string getId() { return id; }
        public virtual void setId(string value) { id = value; }
        public virtual string getInResponseTo() { return inResponseTo; }
        public virtual void setInResponseTo(string value) { inResponseTo = value; }
    }

    [XmlRegistry]
    public class ObjectFactory : global::java.lang.Object
    {
        public virtual StatusResponseType createStatusResponseType() { return new StatusResponseType(); }
    }
}
