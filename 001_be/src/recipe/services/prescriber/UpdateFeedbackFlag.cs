/*
 * Builds the updateFeedbackFlag request: an opaque byte payload, an optional security token, a
 * program identification and an mguid, in that element order. JAXB binds the fields directly
 * because of field access, so the accessors serve only code that builds or reads the message.
 * Setters accept any value, null included, and nothing here produces or decodes the sealed bytes.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "updateFeedbackFlag", propOrder=new string[] {
    "updateFeedbackFlagParamSealed", 
    "securityToken", 
    "programIdentification", 
    "mguid"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class UpdateFeedbackFlag : global::java.lang.Object
    {
        // Written as base64 binary under the capitalized element name, while propOrder refers to
        // the field.
        [global::javax.xml.bind.annotation.XmlElement(name = "UpdateFeedbackFlagParamSealed", required = true)]
        protected internal byte[] updateFeedbackFlagParamSealed;
        
        // Typed as object and not required, so it may be missing from the message.
        [global::javax.xml.bind.annotation.XmlElement(name = "SecurityToken")]
        protected internal object securityToken;
        
        // Required in the schema along with the mguid below.
        [global::javax.xml.bind.annotation.XmlElement(name = "ProgramIdentification", required = true)]
        protected internal string programIdentification;
        
        [global::javax.xml.bind.annotation.XmlElement(name="Mguid", required = true)]
        protected internal string mguid;

        

        // class members
        
        /// <summary>
        ///<para>update feedback flag parameters as base64string</para>
        ///</summary>
        public virtual void setUpdateFeedbackFlagParamSealed(byte[] value)
        {
            // Keeps the caller's array, not a copy.
            this.updateFeedbackFlagParamSealed = value;
        }
        
        public virtual void setProgramIdentification(string value)
        {
            this.programIdentification = value;
        }
        
        public virtual void setMguid(string value)
        {
            this.mguid = value;
        }
        
        public virtual byte[] getUpdateFeedbackFlagParamSealed()
        {
            // Returns the same array reference that was stored, or null.
            return this.updateFeedbackFlagParamSealed;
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
        public UpdateFeedbackFlag()
        {
        }
    }
}
