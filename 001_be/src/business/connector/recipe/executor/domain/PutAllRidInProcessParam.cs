/*
 * Carries a list of RID strings together with a symmetric key held as bytes, bound to XML in the
 * executor namespace. With field access, both private fields are marshalled as rids and symmKey
 * elements. Values arrive through the list constructor or the setters and are stored by reference,
 * and nothing here checks or copies them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using java.util;


namespace be.business.connector.recipe.executor.domain
{
    [XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutAllRidInProcessParam")]
    public class PutAllRidInProcessParam : Object
    {
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private List rids;

        private byte[] symmKey;

        public virtual void setSymmKey(byte[] symmKey)
        {
            this.symmKey = symmKey;
        }

        public virtual byte[] getSymmKey()
        {
            return symmKey;
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 165, 104
	    })]
        public PutAllRidInProcessParam()
        {
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
        [LineNumberTable(new byte[]
	    {
		    159, 176, 104, 103
	    })]
        public PutAllRidInProcessParam(List rids)
        {
            this.rids = rids;
        }

        [Signature("()Ljava/util/List<Ljava/lang/String;>;")]
        public virtual List getRids()
        {
            return rids;
        }

        [Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
        public virtual void setRids(List rids)
        {
            this.rids = rids;
        }
    }
}
