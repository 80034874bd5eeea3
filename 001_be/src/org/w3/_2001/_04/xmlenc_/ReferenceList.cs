using System;
using ikvm.@internal;
using System.Collections;
using javax.xml.bind;

namespace org.w3._2001._04.xmlenc_
{
    /// <summary>
    /// Anonymous type (empty name) tied to the root element ReferenceList, so it can be marshalled
    /// directly without a factory wrapper.
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name: "", propOrder: new string[]
    {
        "dataReferenceOrKeyReference"
    })]
    [global::javax.xml.bind.annotation.XmlRootElement(name: "ReferenceList")]
    public class ReferenceList : java.lang.Object
    {
        // One mixed list holds both reference kinds in document order; each entry is a JAXBElement
        // whose name says DataReference or KeyReference.
        [global::javax.xml.bind.annotation.XmlElementRefs(value: new global::javax.xml.bind.annotation.XmlElementRef[]
        {
            new global::javax.xml.bind.annotation.XmlElementRef(name: "DataReference", @namespace: "http://www.w3.org/2001/04/xmlenc#", type: typeof(global::javax.xml.bind.JAXBElement), required: false),
            new global::javax.xml.bind.annotation.XmlElementRef(name: "KeyReference", @namespace: "http://www.w3.org/2001/04/xmlenc#", type: typeof(global::javax.xml.bind.JAXBElement), required: false)
        })]
        protected internal global::java.util.List dataReferenceOrKeyReference;

        public ReferenceList()
            : base()
        {
        }

        // Creates the list on first access and hands back the live list itself, so callers add
        // entries directly to it; there is no setter.
        public virtual global::java.util.List getDataReferenceOrKeyReference()
        {
            if (this.dataReferenceOrKeyReference == null)
                this.dataReferenceOrKeyReference = new global::java.util.ArrayList();
            // An untouched list stays empty, and an empty list writes a ReferenceList with no
            // children.
            return (global::java.util.List)this.dataReferenceOrKeyReference;
        }
    }
}
