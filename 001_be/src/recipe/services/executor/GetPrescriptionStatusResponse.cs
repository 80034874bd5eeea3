/*
 * Wraps the prescription status result as a single required byte array element,
 * GetPrescriptionStatusResultSealed, which this class neither parses nor validates.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getPrescriptionStatusResponse", propOrder = new string[] { "getPrescriptionStatusResultSealed"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetPrescriptionStatusResponse : java.lang.Object
    {
        // The element name is set explicitly with a capital letter and differs from the field
        // name, so changing it changes the XML that is read and written.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "GetPrescriptionStatusResultSealed", required = true)] 
		protected internal byte[] getPrescriptionStatusResultSealed;

        public virtual byte[] getGetPrescriptionStatusResultSealed()
		{
			return getPrescriptionStatusResultSealed;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public GetPrescriptionStatusResponse()
			  
		{
		}

        public virtual void setGetPrescriptionStatusResultSealed(byte[] value)
		{
			this.getPrescriptionStatusResultSealed = value;
		}
	}
}
