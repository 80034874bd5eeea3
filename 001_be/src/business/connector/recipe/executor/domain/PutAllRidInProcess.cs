/*
 * Wraps a sealed byte payload in an XML root element of the executor namespace, marshalled under
 * the element name PutAllRidInProcessParamSealed. Field access lets JAXB read and write the field
 * directly, so the getter and setter serve only code. They store and return the array reference
 * without copying it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.executor.domain
{
    [XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutAllRidInProcess")]
    public class PutAllRidInProcess : Object
    {
        [XmlElement(name = "PutAllRidInProcessParamSealed")]
        protected internal byte[] putAllRidInProcessParamSealed;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 168, 104
	    })]
        public PutAllRidInProcess()
        {
        }

        public virtual byte[] getPutAllRidInProcessParamSealed()
        {
            return putAllRidInProcessParamSealed;
        }

        public virtual void setPutAllRidInProcessParamsealed(byte[] putAllRidInProcessParamSealed)
        {
            this.putAllRidInProcessParamSealed = putAllRidInProcessParamSealed;
        }
    }
}
