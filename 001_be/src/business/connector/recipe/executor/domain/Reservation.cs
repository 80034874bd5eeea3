/*
 * A plain XML-bound record of one reservation: its rid, a creation date and a last update date.
 * Unlike the other classes, its root element names no namespace, so JAXB uses the default. Field
 * access marshals the three private fields as elements named after them, and each accessor only
 * reads or writes one field.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using java.util;

namespace be.business.connector.recipe.executor.domain
{
    [XmlRootElement]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "Reservation")]
    public class Reservation : Object
    {
        private String rid;

        private Date creationDate;

        private Date lastupdate;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 173, 104
	    })]
        public Reservation()
        {
        }

        public virtual string getRid()
        {
            return this.rid;
        }

        public virtual void setRid(string rid)
        {
            this.rid = rid;
        }

        public virtual Date getCreationDate()
        {
            return this.creationDate;
        }

        public virtual void setCreationDate(Date creationDate)
        {
            this.creationDate = creationDate;
        }

        public virtual Date getLastupdate()
        {
            return this.lastupdate;
        }

        public virtual void setLastupdate(Date lastupdate)
        {
            this.lastupdate = lastupdate;
        }
    }
}
