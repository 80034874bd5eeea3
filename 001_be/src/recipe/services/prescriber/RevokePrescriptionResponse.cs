/*
 * Wraps the reply to revokePrescription as one required byte array, written as base64 binary under
 * the element RevokePrescriptionResultSealed. Nothing here interprets the bytes.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "revokePrescriptionResponse", propOrder=new string[] {
    "revokePrescriptionResultSealed"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class RevokePrescriptionResponse : global::java.lang.Object
    {
        // The element name is capitalized, unlike the field name used in propOrder.
        [global::javax.xml.bind.annotation.XmlElement(name = "RevokePrescriptionResultSealed", required = true)]
        protected internal byte[] revokePrescriptionResultSealed;

        

        // class members
        
        public virtual byte[] getRevokePrescriptionResultSealed()
        {
            return this.revokePrescriptionResultSealed;
        }
        
        // Leaves the array null until it is set.
        [global::IKVM.Attributes.LineNumberTable((ushort)42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RevokePrescriptionResponse()
        {
        }
        
        public virtual void setRevokePrescriptionResultSealed(byte[] value)
        {
            // Stores the reference as given, null included, with no length or content check.
            this.revokePrescriptionResultSealed = value;
        }
    }
}
