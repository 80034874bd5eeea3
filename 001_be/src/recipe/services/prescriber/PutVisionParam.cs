/*
 * Holds the putVision parameters: a symmetric key, an rid, a vision text, a setting for other
 * prescribers and a type. The empty propOrder leaves element order unspecified, so the elements
 * may appear in any order. Each setter stores its value as given and each getter returns it
 * unchanged, with no checks on null or format.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "putVisionParam", propOrder = new string[] { })]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class PutVisionParam : global::java.lang.Object
    {
        // Required in the schema and written as base64 binary.
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal byte[] symmKey;

        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal string rid;
        
        // Carries no annotation, yet field access still binds it as an optional element named
        // vision.
        protected internal string vision;
        
        // The enum field is declared as xs:string in the generated schema instead of as an
        // enumeration type.
        [global::javax.xml.bind.annotation.XmlSchemaType(name = "string")]
        protected internal be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;
        
        // Written as an attribute named type on the element, not as a child element, so it takes
        // no part in element order.
        [global::javax.xml.bind.annotation.XmlAttribute(name="type")]
        protected internal be.recipe.services.core.VisionType type;
        

        // class members
        
        public virtual string getRid()
        {
            return this.rid;
        }
        
        public virtual string getVision()
        {
            return this.vision;
        }
        
        public virtual void setSymmKey(byte[] value)
        {
            this.symmKey = value;
        }
        
        public virtual be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers()
        {
            return this.visionOtherPrescribers;
        }
        
        public virtual be.recipe.services.core.VisionType getType()
        {
            return this.type;
        }
        
        public virtual void setType(be.recipe.services.core.VisionType value)
        {
            this.type = value;
        }
        
        public virtual void setRid(string value)
        {
            this.rid = value;
        }
        
        public virtual void setVisionOtherPrescribers(be.recipe.services.core.VisionOtherPrescribers value)
        {
            this.visionOtherPrescribers = value;
        }
        
        public virtual byte[] getSymmKey()
        {
            // Returns the stored array itself, so a caller that changes it also changes this
            // object.
            return this.symmKey;
        }
        
        public virtual void setVision(string value)
        {
            this.vision = value;
        }
        
        [global::IKVM.Attributes.LineNumberTable((ushort)50)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PutVisionParam()
        {
        }
    }
}
