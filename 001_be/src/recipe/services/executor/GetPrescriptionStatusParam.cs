/*
 * Carries the rid and symmKey values for a prescription status query, extends ExecutorRequest, and
 * binds both fields as required XML elements in that order.
 */
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getPrescriptionStatusParam", propOrder = new string[] {  "rid", "symmKey"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetPrescriptionStatusParam : ExecutorRequest
    {
        // No name is given, so the element is named after the field, rid; the setters store values
        // unchecked, so a null stays null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)] 
		protected internal string rid;

        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)] 
		protected internal byte[] symmKey;

        public virtual void setSymmKey(byte[] value)
		{
			this.symmKey = value;
		}

        public virtual string getRid()
		{
			return this.rid;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPrescriptionStatusParam()
			  
		{
		}

        public virtual void setRid(string value)
		{
			this.rid = value;
		}

        public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}
	}
}
