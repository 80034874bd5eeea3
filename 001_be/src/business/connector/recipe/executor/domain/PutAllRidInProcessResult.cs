/*
 * Extends ResponseType with one status message string, bound to XML in the executor namespace,
 * where field access marshals the private field as a statusMessage element. The message comes from
 * the one-argument constructor or the setter. It stays null after the no-argument constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using be.recipe.services.core;

namespace be.business.connector.recipe.executor.domain
{
    [XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutAllRidInProcessResult")]
    public class PutAllRidInProcessResult : ResponseType
    {
        private String statusMessage;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 164, 104
	    })]
        public PutAllRidInProcessResult()
        {
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 174, 104, 103
	    })]
        public PutAllRidInProcessResult(String statusMessage)
        {
            this.statusMessage = statusMessage;
        }

        /// <summary>
        /// Reads the same statusMessage field that the constructor and setStatusMesage write, null
        /// included.
        /// </summary>
        public virtual string getStatusMesage()
        {
            return this.statusMessage;
        }

        public virtual void setStatusMesage(string statusMessage)
        {
            this.statusMessage = statusMessage;
        }

    }
}
