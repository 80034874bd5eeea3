/*
 * Holds the revocation parameters: an rid, a reason and a symmetric key, in that order. Because
 * JAXB maps a subclass as an extension of its base type, these elements follow whatever
 * core.PartyIdentification binds. All three are required in the schema. The setters store values
 * without checks, and the getters hand them back unchanged.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "revokePrescriptionParam", propOrder = new string[] {
    "rid",
    "reason",
    "symmKey"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class RevokePrescriptionParam : be.recipe.services.core.PartyIdentification
    {
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal string rid;

        // Required like the rid and the key; a null reason is still accepted by the setter.
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal string reason;
        

        // Written as base64 binary.
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal byte[] symmKey;
        

        // class members
        

        public virtual void setRid(string value)
        {
            this.rid = value;
        }
        
        public virtual void setReason(string value)
        {
            this.reason = value;
        }
        
        public virtual void setSymmKey(byte[] value)
        {
            // Keeps the caller's array, not a copy.
            this.symmKey = value;
        }
        
        /// <summary>
        ///<para>the prescription identifier</para>
        ///<para></para>
        ///<para></para>
        ///<para>Java type: java.lang.String</para>
        ///</summary>
        /// 
        public virtual string getRid()
        {
            return this.rid;
        }
        
        /// <summary>
        ///<para>reason of revocation</para>
        ///<para></para>
        ///<para></para>
        ///<para>Java type: java.lang.String</para>
        ///</summary>
        /// 
        public virtual string getReason()
        {
            return this.reason;
        }
        
        /// <summary>
        ///<para>Symmetric key (generated random)</para>
        ///</summary>
        public virtual byte[] getSymmKey()
        {
            // Returns the stored array itself, or null if the setter was never called.
            return this.symmKey;
        }
        
        // Starts with rid, reason and symmKey null.
        [global::IKVM.Attributes.LineNumberTable((ushort)47)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RevokePrescriptionParam()
        {
        }
    }
}
