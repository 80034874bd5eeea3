/*
 * Wraps one prescriber identifier in a root element of the prescriber namespace so JAXB can
 * marshal it into a request or read it back. Field access makes JAXB read and write the field
 * directly, so the getter and setter serve only code that builds or reads the message.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "PrescriberRequest", propOrder=new string[] {
    "prescriberId"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class PrescriberRequest : global::java.lang.Object
    {
        // Marked required in the schema, so the element must appear once; the setter still accepts
        // null without complaint.
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal string prescriberId;
        

        // class members
        
        /// <summary>
        ///<para>a prescriber id is an identifier of a prescriber.</para>
        ///</summary>
        public virtual string getPrescriberId()
        {
            return this.prescriberId;
        }
        
        public virtual void setPrescriberId(string value)
        {
            // Stores the value as given, with no trimming or format check.
            this.prescriberId = value;
        }
        
        // Leaves the identifier null until a setter or the unmarshaller fills it.
        [global::IKVM.Attributes.LineNumberTable((ushort)42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrescriberRequest()
        {
        }
    }
}
