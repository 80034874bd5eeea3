/*
 * Holds the getPrescriptionStatus request as JAXB binds it: one opaque byte array plus two
 * strings, read and written directly through the fields. Callers fill it through the setters
 * before marshalling, and after unmarshalling the getters hand back the same references with no
 * checks.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    /// <summary>
    /// FIELD access makes JAXB bind the three protected fields rather than the getters and setters,
    /// and propOrder fixes their element order in the XML to the order listed here.
    /// </summary>
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getPrescriptionStatus", propOrder = new string[] {  "getPrescriptionStatusParamSealed", "programIdentification", "mguid"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetPrescriptionStatus : java.lang.Object
    {

        // The setter stores the caller's array reference without copying it, so changing that
        // array later also changes what gets marshalled.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "GetPrescriptionStatusParamSealed", required = true)] 
		protected internal byte[] getPrescriptionStatusParamSealed; 

        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ProgramIdentification", required = true)] 
		protected internal string programIdentification; 

        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "Mguid", required = true)] 
		protected internal string mguid; 

        public virtual string getMguid()
		{
			return mguid;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public GetPrescriptionStatus()
			  
		{
		}

        public virtual void setGetPrescriptionStatusParamSealed(byte[] value)
		{
			getPrescriptionStatusParamSealed = value;
		}

        public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

        public virtual void setMguid(string value)
		{
			mguid = value;
		}

        public virtual byte[] getGetPrescriptionStatusParamSealed()
		{
			return getPrescriptionStatusParamSealed;
		}

        public virtual string getProgramIdentification()
		{
			return programIdentification;
		}
	}
}
