/*
 * Builds the putVision request: an opaque byte payload, an optional security token, a program
 * identification and an mguid, written in that element order. Field access lets JAXB bind the four
 * fields directly, so the paired getters and setters are only for callers assembling or inspecting
 * a message. None of them checks its input, and nothing here fills or decodes the sealed bytes.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "putVision", propOrder=new string[] {
    "putVisionParamSealed", 
    "securityToken", 
    "programIdentification", 
    "mguid"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class PutVision : global::java.lang.Object
    {
        // Written as base64 binary under a capitalized element name; propOrder lists the field
        // name, not this element name.
        [global::javax.xml.bind.annotation.XmlElement(name = "PutVisionParamSealed", required = true)]
        protected internal byte[] putVisionParamSealed;
        
        // Typed as object and not required, so the element may be left out; JAXB binds it as an
        // element of any type.
        [global::javax.xml.bind.annotation.XmlElement(name = "SecurityToken")]
        protected internal object securityToken;
        
        // Required in the schema, as is the mguid below, so both should be set before marshalling.
        [global::javax.xml.bind.annotation.XmlElement(name = "ProgramIdentification", required = true)]
        protected internal string programIdentification;
        
        [global::javax.xml.bind.annotation.XmlElement(name="Mguid", required = true)]
        protected internal string mguid;

        

        // class members
        
        public virtual void setPutVisionParamSealed(byte[] value)
        {
            // Keeps the caller's array itself, not a copy, so later changes to that array alter
            // the message.
            this.putVisionParamSealed = value;
        }
        
        public virtual void setProgramIdentification(string value)
        {
            this.programIdentification = value;
        }
        
        public virtual void setMguid(string value)
        {
            this.mguid = value;
        }
        
        public virtual byte[] getPutVisionParamSealed()
        {
            return this.putVisionParamSealed;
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
        
        // Starts with all four fields null; nothing is filled in by default.
        [global::IKVM.Attributes.LineNumberTable((ushort)48)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PutVision()
        {
        }
    }
}
