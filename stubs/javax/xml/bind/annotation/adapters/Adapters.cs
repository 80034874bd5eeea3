// Stand-in for javax.xml.bind.annotation.adapters (JAXB API): XmlAdapter, XmlJavaTypeAdapter and CollapsedStringAdapter.
using System;
using javax.xml.bind.annotation;

namespace javax.xml.bind.annotation.adapters
{
    /// <summary>Converts a bound type to a value type JAXB knows (erased Java generics: object in, object out).</summary>
    public abstract class XmlAdapter : java.lang.Object
    {
        protected XmlAdapter() { }

        public abstract object unmarshal(object v);

        public abstract object marshal(object v);
    }

    public interface XmlJavaTypeAdapter { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum)]
    public sealed class XmlJavaTypeAdapterAttribute : JaxbAnnotationAttribute, XmlJavaTypeAdapter
    {
        public XmlJavaTypeAdapterAttribute() { }
        public XmlJavaTypeAdapterAttribute(object[] definition) : base(definition) { }
        public XmlJavaTypeAdapterAttribute(Type value) { Set("value", value); }

        /// <summary>The XmlAdapter class.</summary>
        public Type value { get { return GetClass("value"); } set { Set("value", value); } }

        /// <summary>The bound type, when the annotation sits on a package or is given for a type.</summary>
        public Type type { get { return GetClass("type"); } set { Set("type", value); } }
    }

    /// <summary>Collapses whitespace in xsd:token-like text: trims and folds runs of whitespace to one space.</summary>
    public class CollapsedStringAdapter : XmlAdapter
    {
        public CollapsedStringAdapter() { }

        public override object unmarshal(object v)
        {
            string s = v as string;
            if (s == null) return null;
            var sb = new System.Text.StringBuilder(s.Length);
            bool pendingSpace = false;
            foreach (char c in s)
            {
                if (c == ' ' || c == '\t' || c == '\n' || c == '\r')
                {
                    if (sb.Length > 0) pendingSpace = true;
                }
                else
                {
                    if (pendingSpace) { sb.Append(' '); pendingSpace = false; }
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public override object marshal(object v)
        {
            return v;
        }
    }
}
