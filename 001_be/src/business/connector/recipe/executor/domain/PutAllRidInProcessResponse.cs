/*
 * Holds a sealed byte payload on the response side, marshalled as the
 * PutAllRidInProcessResultSealed element in the executor namespace. Field access lets JAXB fill
 * the array directly when unmarshalling. The accessors pass the same array reference back and
 * forth without copying, so changes a caller makes show through.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.executor.domain
{
    [XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutAllRidInProcessResponse")]
    public class PutAllRidInProcessResponse : Object
    {
        [XmlElement(name = "PutAllRidInProcessResultSealed")]
        protected internal byte[] putAllRidInProcessResultSealed;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 169, 104
	    })]
        public PutAllRidInProcessResponse()
        {
        }

        public virtual byte[] getPutAllRidInProcessResultSealed()
        {
            return putAllRidInProcessResultSealed;
        }

        public virtual void setPutAllRidInProcessResultSealed(byte[] putAllRidInProcessResultSealed)
        {
            this.putAllRidInProcessResultSealed = putAllRidInProcessResultSealed;
        }
    }
}
