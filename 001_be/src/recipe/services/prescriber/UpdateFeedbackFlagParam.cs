/*
 * Holds the feedback-flag parameters: an rid, a boolean flag and a symmetric key. The empty
 * propOrder leaves element order unspecified. The flag setter passes its value through an integer,
 * but the stored flag always equals the argument. The other setters store values unchecked.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "updateFeedbackFlagParam", propOrder = new string[] { })]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class UpdateFeedbackFlagParam : global::java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal string rid;
        
        // Has no annotation but is still bound by field access; as a value type it is false until
        // set and always has a value, so its element is always written.
        protected internal bool allowFeedback;
        
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal byte[] symmKey;

        

        // class members
        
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
        
        // Returns false unless a caller or the unmarshaller set it to true.
        public virtual bool isAllowFeedback()
        {
            return this.allowFeedback;
        }
        
        public virtual void setAllowFeedback(bool value)
        {
            // Maps the flag to 1 or 0: true gives 1, false gives 0.
            int flagValue = value ? 1 : 0;
            // Compares back against zero, so 1 gives true and 0 gives false, the same value that
            // was passed in.
            this.allowFeedback = flagValue != 0;
        }
        
        public virtual void setRid(string value)
        {
            this.rid = value;
        }
        
        /// <summary>
        ///<para>Symmetric key (generated random)</para>
        ///</summary>
        public virtual void setSymmKey(byte[] value)
        {
            // Keeps the caller's array, not a copy; the schema requires it.
            this.symmKey = value;
        }
        
        public virtual byte[] getSymmKey()
        {
            return this.symmKey;
        }
        
        // Starts with rid and symmKey null and the flag false.
        [global::IKVM.Attributes.LineNumberTable((ushort)44)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateFeedbackFlagParam()
        {
        }
    }
}
