/*
 * Describes the outcome of a prescription status request by extending ResponseType with a
 * PrescriptionStatus value and an executor id string, both bound from fields.
 */
using be.recipe.services.core;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getPrescriptionStatusResult", propOrder = new string[] {  "prescriptionStatus", "executorId"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetPrescriptionStatusResult : ResponseType 
    {

        // XmlSchemaType declares the status as a string in the schema.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "string")] 
		protected internal PrescriptionStatus prescriptionStatus;

        
		// Although this field has no annotation, it is still bound as an optional element named
		// executorId, because FIELD access binds every non-static, non-transient field.
		protected internal string executorId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPrescriptionStatusResult()
			  
		{
		}

        public virtual void setPrescriptionStatus(PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

        public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

        public virtual string getExecutorId()
		{
			return executorId;
		}

        public virtual void setExecutorId(string value)
		{
			executorId = value;
		}
	}
}
