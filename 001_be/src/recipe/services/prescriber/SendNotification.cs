/*
 * Builds the sendNotification request: an opaque byte payload, an optional security token, a
 * program identification and an mguid, in that element order. Field access makes JAXB read and
 * write the fields directly, so the getters and setters only serve callers assembling or reading a
 * message. No setter checks its argument, and nothing here creates or opens the sealed payload.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "sendNotification", propOrder=new string[] {
    "sendNotificationParamSealed", 
    "securityToken", 
    "programIdentification", 
    "mguid"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class SendNotification : global::java.lang.Object
    {
        // Written as base64 binary under the capitalized element name; propOrder uses the field
        // name instead.
        [global::javax.xml.bind.annotation.XmlElement(name = "SendNotificationParamSealed", required = true)]
        protected internal byte[] sendNotificationParamSealed;
        
        // Typed as object and not required, so it may be absent; the other three elements are
        // required.
        [global::javax.xml.bind.annotation.XmlElement(name = "SecurityToken")]
        protected internal object securityToken;
        
        [global::javax.xml.bind.annotation.XmlElement(name = "ProgramIdentification", required = true)]
        protected internal string programIdentification;
        
        [global::javax.xml.bind.annotation.XmlElement(name="Mguid", required = true)]
        protected internal string mguid;

        

        // class members
        
        /// <summary>
        ///<para>the send notification parameters as base64string</para>
        ///</summary>
        public virtual void setSendNotificationParamSealed(byte[] value)
        {
            // Keeps the caller's array itself, so later changes to it alter this message.
            this.sendNotificationParamSealed = value;
        }
        
        public virtual void setProgramIdentification(string value)
        {
            this.programIdentification = value;
        }
        
        public virtual void setMguid(string value)
        {
            this.mguid = value;
        }
        
        public virtual byte[] getSendNotificationParamSealed()
        {
            // Returns the stored array, or null if none was set.
            return this.sendNotificationParamSealed;
        }
        
        public virtual object getSecurityToken()
        {
            return this.securityToken;
        }
        
        public virtual void setSecurityToken(object value)
        {
            this.securityToken = value;
        }
        
        public virtual string getProgramIdentification()
        {
            return this.programIdentification;
        }
        
        public virtual string getMguid()
        {
            return this.mguid;
        }
        
        // Starts with all four fields null.
        [global::IKVM.Attributes.LineNumberTable((ushort)48)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SendNotification()
        {
        }
    }
}
