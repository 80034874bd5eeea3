/*
 * Wraps the reply to putVision as one required byte array, written as base64 binary under the
 * element PutVisionResultSealed. Nothing here decodes those bytes.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "putVisionResponse", propOrder=new string[] {
    "putVisionResultSealed"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class PutVisionResponse : global::java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlElement(name = "PutVisionResultSealed", required = true)]
        protected internal byte[] putVisionResultSealed;

        

        // class members
        
        public virtual byte[] getPutVisionResultSealed()
        {
            return this.putVisionResultSealed;
        }
        
        // Leaves the array null until JAXB or the setter fills it.
        [global::IKVM.Attributes.LineNumberTable((ushort)42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PutVisionResponse()
        {
        }
        
        public virtual void setPutVisionResultSealed(byte[] value)
        {
            // Stores the array reference as given; null is accepted even though the schema
            // requires the element.
            this.putVisionResultSealed = value;
        }
    }
}
