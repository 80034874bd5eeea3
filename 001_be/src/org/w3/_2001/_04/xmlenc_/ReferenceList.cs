/*
 * Represents the ReferenceList root element. It holds an ordered, mixed list of DataReference and
 * KeyReference children in the order they appear. Each child is a JAXBElement, so its element name
 * survives alongside its ReferenceType value. Entries for this list are built with ObjectFactory's
 * createReferenceListDataReference and createReferenceListKeyReference.
 */
using System;
using ikvm.@internal;
using System.Collections;
using javax.xml.bind;

namespace org.w3._2001._04.xmlenc_
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name: "", propOrder: new string[]
    {
        "dataReferenceOrKeyReference"
    })]
    [global::javax.xml.bind.annotation.XmlRootElement(name: "ReferenceList")]
    public class ReferenceList : java.lang.Object
    {
        // The list holds JAXBElement entries, not bare ReferenceType objects. Both element
        // references are marked not required, so an empty list is valid. The list stays null until
        // the getter is first called or unmarshalling fills it.
        [global::javax.xml.bind.annotation.XmlElementRefs(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRefs;", "value", new object[]
        { (byte)91,
            new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "DataReference", "namespace", "http://www.w3.org/2001/04/xmlenc#", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
            new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "KeyReference", "namespace", "http://www.w3.org/2001/04/xmlenc#", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
        } })]
        protected internal global::java.util.List dataReferenceOrKeyReference;

        public ReferenceList()
            : base()
        {
        }

        // The getter creates the list on first call and returns the live list itself. Callers add
        // or remove entries on it directly, since no setter exists.
        public virtual global::java.util.List getDataReferenceOrKeyReference()
        {
            if (this.dataReferenceOrKeyReference == null)
                this.dataReferenceOrKeyReference = new global::java.util.ArrayList();
            return (global::java.util.List)this.dataReferenceOrKeyReference;
        }
    }
}
