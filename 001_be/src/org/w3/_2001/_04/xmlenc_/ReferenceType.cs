/*
 * Represents a reference that has a required URI attribute and any number of arbitrary child
 * elements. The child list is created lazily by its getter.
 */
using System;
using ikvm.@internal;
using System.Collections;

namespace org.w3._2001._04.xmlenc_
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name: "ReferenceType", propOrder: new string[]
    {
        "any"
    })]
    public class ReferenceType : java.lang.Object
    {
        // With lax set, child elements that JAXB knows are bound to their classes, and unknown
        // elements are kept as DOM elements in the same list.
        [global::javax.xml.bind.annotation.XmlAnyElement(lax: true)]
        protected internal global::java.util.List any;

        // The required flag applies to the schema only. setURI accepts null, and null leaves the
        // attribute out of the output.
        [global::javax.xml.bind.annotation.XmlAttribute(name: "URI", required: true)]
        [global::javax.xml.bind.annotation.XmlSchemaType(name: "anyURI")]
        protected internal string uri;

        public ReferenceType()
            : base()
        {
        }

        // The list is created on the first call and handed back live, so callers edit it in place.
        public virtual global::java.util.List getAny()
        {
            if (this.any == null)
                this.any = new global::java.util.ArrayList();
            return (global::java.util.List)this.any;
        }

        public virtual string getURI()
        {
            return this.uri;
        }

        public virtual void setURI(string value)
        {
            this.uri = (string)value;
        }
    }
}
