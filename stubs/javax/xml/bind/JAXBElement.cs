// Stand-in for javax.xml.bind.JAXBElement (JAXB API): an XML element name, its declared type, scope and value.
using javax.xml.@namespace;

namespace javax.xml.bind
{
    /// <summary>
    /// Unlike JAXB's generic JAXBElement&lt;T&gt;, this class is not generic, so the value and
    /// getValue are typed object.
    /// </summary>
    [System.Serializable]
    public class JAXBElement : java.lang.Object
    {
        protected internal QName name;
        protected internal java.lang.Class declaredType;
        protected internal java.lang.Class scope;
        protected internal object value;
        protected internal bool nil;

        public JAXBElement(QName name, java.lang.Class declaredType, java.lang.Class scope, object value)
        {
            if (declaredType == null || name == null) throw new java.lang.IllegalArgumentException();
            this.name = name;
            this.declaredType = declaredType;
            this.scope = scope ?? java.lang.Class.forType(typeof(GlobalScope));
            this.value = value;
        }

        public JAXBElement(QName name, java.lang.Class declaredType, object value) : this(name, declaredType, null, value) { }

        public virtual QName getName() { return name; }

        public virtual object getValue() { return value; }

        public virtual void setValue(object t) { value = t; }

        public virtual java.lang.Class getDeclaredType() { return declaredType; }

        public virtual java.lang.Class getScope() { return scope; }

        public virtual bool isNil() { return value == null || nil; }

        public virtual void setNil(bool value) { nil = value; }

        public virtual bool isGlobalScope() { return scope == java.lang.Class.forType(typeof(GlobalScope)); }

        public virtual bool isTypeSubstituted()
        {
            if (value == null) return false;
            return value.GetType() != ikvm.runtime.Util.getInstanceTypeFromClass(declaredType);
        }

        /// <summary>Marker class for the global scope of an element declaration.</summary>
        public sealed class GlobalScope
        {
        }
    }
}
