// Stand-in for the draratro commons protocol v1 schema types (ResponseType, ObjectFactory), JAXB-bound.
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.commons.protocol.v1
{
    /// <summary>Base of the v1 replies: the reply status.</summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "ResponseType", propOrder = new string[] { "status" })]
    public class ResponseType : global::java.lang.Object
    {
        [XmlElement(name = "Status", required = true)]
        protected internal global::be.belvilio.draratro.commons.core.v1.StatusType status;

        public virtual global::be.belvilio.draratro.commons.core.v1.StatusType getStatus() { return status; }
        public virtual void setStatus(global::be.belvilio.draratro.commons.core.v1.StatusType value) { status = value; }
    }

    [XmlRegistry]
    public class ObjectFactory : global::java.lang.Object
    {
        public virtual ResponseType createResponseType() { return new ResponseType(); }
    }
}
