// Stand-in runtime for javax.xml.bind (JAXB runtime): turns a bound object graph into System.Xml elements following its binding model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace javax.xml.bind
{
    /// <summary>
    /// Writes one object graph. Elements are named from the binding model; values whose class is
    /// not the declared one carry xsi:type; namespaces get prefixes ns1, ns2 ... declared on the
    /// root element.
    /// </summary>
    internal sealed class JaxbWriter
    {
        private const string XmlnsNs = "http://www.w3.org/2000/xmlns/";

        private readonly JaxbContextImpl ctx;
        private readonly XmlDocument doc;
        private readonly KeyValuePair<string, string> schemaLocations;
        private readonly Dictionary<string, string> prefixes = new Dictionary<string, string>();
        private XmlNode target;
        private int counter = 1;
        private int depth;

        internal JaxbWriter(JaxbContextImpl ctx, XmlDocument doc, KeyValuePair<string, string> schemaLocations)
        {
            this.ctx = ctx;
            this.doc = doc;
            this.schemaLocations = schemaLocations;
        }

        internal void WriteRoot(XmlNode parent, object obj)
        {
            target = parent;
            XName name;
            Type declared;
            object value;
            if (obj is JAXBElement je)
            {
                name = XName.Of(je.getName());
                declared = ikvm.runtime.Util.getInstanceTypeFromClass(je.getDeclaredType());
                value = je.isNil() ? null : je.getValue();
            }
            else
            {
                Type t = obj.GetType();
                if (!JaxbModel.IsComplex(t))
                    throw new MarshalException("unable to marshal type \"" + t.FullName + "\" as an element because it is missing an @XmlRootElement annotation");
                name = JaxbModel.Get(t).RootName;
                declared = t;
                value = obj;
            }
            int before = parent.ChildNodes.Count;
            WriteElement(parent, name, value, declared, null, true);
            XmlElement root = parent.ChildNodes.Count > before ? parent.LastChild as XmlElement : null;
            if (root == null) return;
            foreach (var kv in prefixes)
            {
                if (root.GetAttributeNode(kv.Value, XmlnsNs) != null) continue;
                string inScope = parent is XmlDocument ? null : parent.GetNamespaceOfPrefix(kv.Value);
                if (inScope == kv.Key) continue;
                XmlAttribute decl = doc.CreateAttribute("xmlns", kv.Value, XmlnsNs);
                decl.Value = kv.Key;
                root.Attributes.Prepend(decl);
            }
            if (schemaLocations.Key != null) SetAttr(root, new XName(LeafCodec.XSI, "schemaLocation"), schemaLocations.Key);
            if (schemaLocations.Value != null) SetAttr(root, new XName(LeafCodec.XSI, "noNamespaceSchemaLocation"), schemaLocations.Value);
        }

        private string PrefixFor(string ns)
        {
            if (string.IsNullOrEmpty(ns)) return "";
            string p;
            if (prefixes.TryGetValue(ns, out p)) return p;
            if (target != null && !(target is XmlDocument))
            {
                string existing = target.GetPrefixOfNamespace(ns);
                if (!string.IsNullOrEmpty(existing)) { prefixes[ns] = existing; return existing; }
            }
            if (ns == LeafCodec.XSI) p = "xsi";
            else if (ns == LeafCodec.XS) p = "xs";
            else
            {
                do { p = "ns" + (++counter); } while (prefixes.ContainsValue(p) || (target != null && !(target is XmlDocument) && !string.IsNullOrEmpty(target.GetNamespaceOfPrefix(p))));
            }
            prefixes[ns] = p;
            return p;
        }

        private XmlElement NewElement(XName name)
        {
            return doc.CreateElement(PrefixFor(name.Ns), name.Local, name.Ns);
        }

        private void SetAttr(XmlElement el, XName name, string value)
        {
            if (name.Ns.Length == 0)
            {
                el.SetAttribute(name.Local, value);
                return;
            }
            XmlAttribute a = doc.CreateAttribute(PrefixFor(name.Ns), name.Local, name.Ns);
            a.Value = value;
            el.SetAttributeNode(a);
        }

        private string QNameText(XName n)
        {
            string p = PrefixFor(n.Ns);
            return p.Length == 0 ? n.Local : p + ":" + n.Local;
        }

        private void SetXsiType(XmlElement el, Type rt)
        {
            SetAttr(el, new XName(LeafCodec.XSI, "type"), QNameText(ctx.XsiNameOf(rt)));
        }

        /// <summary>Writes value as element name under parent. prop supplies adapter, schema type and nillable.</summary>
        private void WriteElement(XmlNode parent, XName name, object value, Type declared, PropModel prop, bool nillable)
        {
            if (prop != null && prop.Adapter != null && value != null && !(value is JAXBElement))
            {
                value = prop.Adapter.marshal(value);
                declared = prop.AdapterValueType ?? (value == null ? typeof(string) : value.GetType());
            }
            if (value is JAXBElement je)
            {
                name = XName.Of(je.getName());
                declared = ikvm.runtime.Util.getInstanceTypeFromClass(je.getDeclaredType());
                nillable = true;
                value = je.isNil() ? null : je.getValue();
            }
            if (value == null)
            {
                if (nillable || (prop != null && prop.Nillable))
                {
                    XmlElement nil = NewElement(name);
                    SetAttr(nil, new XName(LeafCodec.XSI, "nil"), "true");
                    parent.AppendChild(nil);
                }
                return;
            }
            XmlNode dom = DomOf(value);
            if (dom != null)
            {
                XmlNode imported = doc.ImportNode(dom is XmlDocument d ? d.DocumentElement : dom, true);
                if (prop != null && prop.Kind == PropKind.Any)
                {
                    parent.AppendChild(imported);
                }
                else
                {
                    XmlElement holder = NewElement(name);
                    holder.AppendChild(imported);
                    parent.AppendChild(holder);
                }
                return;
            }

            XmlElement el = NewElement(name);
            parent.AppendChild(el);
            Type rt = value.GetType();
            if (LeafCodec.IsLeaf(rt))
            {
                if (NeedsXsiType(declared, rt)) SetXsiType(el, rt);
                string text = LeafCodec.Print(value, prop == null ? null : prop.SchemaType);
                if (!string.IsNullOrEmpty(text)) el.AppendChild(doc.CreateTextNode(text));
                return;
            }
            if (JaxbModel.IsComplex(rt))
            {
                if (declared == null || declared != rt) SetXsiType(el, rt);
                // Any chain of more than 200 nested complex values throws here, even when there is
                // no cycle. The JAXB reference implementation instead detects cycles by object
                // identity, and it does not limit depth.
                if (++depth > 200) throw new MarshalException("object graph too deep (cycle?) at " + rt.FullName);
                WriteContent(el, value, JaxbModel.Get(rt));
                depth--;
                return;
            }
            if (JaxbModel.IsMapType(rt))
            {
                WriteMap(el, (java.util.Map)value, prop);
                return;
            }
            if (value is IEnumerable items && !(value is string))
            {
                // an untyped list value: one <item> per entry
                foreach (object o in items) WriteElement(el, new XName("", "item"), o, typeof(object), null, false);
                return;
            }
            el.AppendChild(doc.CreateTextNode(value.ToString()));
        }

        private static bool NeedsXsiType(Type declared, Type rt)
        {
            // In an untyped (Object) slot, a string value gets no xsi:type here. The JAXB
            // reference implementation writes xsi:type="xs:string" in that case.
            if (declared == null || declared == typeof(object)) return rt != typeof(string);
            if (declared == rt || declared.IsAssignableFrom(rt)) return false;
            // boxed primitives and their Java wrappers are interchangeable for the declared type
            return !(LeafCodec.IsLeaf(declared) && !declared.IsEnum && !LeafCodec.IsJavaEnum(declared) && (declared.IsPrimitive || rt.IsPrimitive));
        }

        private static XmlNode DomOf(object value)
        {
            if (value is XmlNode x) return x;
            if (value is org.w3c.dom.Node n) return org.w3c.dom.DomSupport.unwrap(n);
            return null;
        }

        private void WriteContent(XmlElement el, object obj, ClassModel m)
        {
            foreach (PropModel a in m.Attributes)
            {
                object v = a.Getter(obj);
                if (v == null) continue;
                if (a.Adapter != null) v = a.Adapter.marshal(v);
                if (v == null) continue;
                string text;
                if (a.IsCollection || (v is IEnumerable && !(v is string) && !(v is byte[])))
                    text = string.Join(" ", Items(v).Select(o => LeafCodec.Print(o, a.SchemaType)));
                else if (v is global::javax.xml.@namespace.QName q)
                    text = QNameText(XName.Of(q));
                else
                    text = LeafCodec.Print(v, a.SchemaType);
                SetAttr(el, a.Name, text);
            }
            if (m.AnyAttribute != null)
            {
                var map = m.AnyAttribute.Getter(obj) as java.util.Map;
                if (map != null)
                {
                    foreach (object key in Items(map.keySet()))
                    {
                        object v = map.get(key);
                        XName n = key is global::javax.xml.@namespace.QName q ? XName.Of(q) : new XName("", key.ToString());
                        if (n.Ns == XmlnsNs) continue;
                        SetAttr(el, n, v == null ? "" : v.ToString());
                    }
                }
            }
            if (m.Value != null)
            {
                object v = m.Value.Getter(obj);
                if (v != null && m.Value.Adapter != null) v = m.Value.Adapter.marshal(v);
                if (v != null)
                {
                    string text = m.Value.IsCollection ? string.Join(" ", Items(v).Select(o => LeafCodec.Print(o, m.Value.SchemaType))) : LeafCodec.Print(v, m.Value.SchemaType);
                    if (!string.IsNullOrEmpty(text)) el.AppendChild(doc.CreateTextNode(text));
                }
            }
            foreach (PropModel p in m.Elements)
            {
                object v = p.Getter(obj);
                if (p.IsCollection)
                {
                    if (v == null) continue;
                    if (p.IsList && p.Kind == PropKind.Element)
                    {
                        XmlElement listEl = NewElement(p.Name);
                        listEl.AppendChild(doc.CreateTextNode(string.Join(" ", Items(v).Select(o => LeafCodec.Print(p.Adapter != null ? p.Adapter.marshal(o) : o, p.SchemaType)))));
                        el.AppendChild(listEl);
                        continue;
                    }
                    foreach (object item in Items(v)) WriteProp(el, p, item, true);
                }
                else
                {
                    WriteProp(el, p, v, false);
                }
            }
        }

        private static IEnumerable<object> Items(object v)
        {
            if (v == null) yield break;
            if (v is IEnumerable e) { foreach (object o in e) yield return o; yield break; }
            if (v is java.util.Collection c)
            {
                java.util.Iterator it = c.iterator();
                while (it.hasNext()) yield return it.next();
                yield break;
            }
            yield return v;
        }

        private void WriteProp(XmlElement el, PropModel p, object item, bool inCollection)
        {
            switch (p.Kind)
            {
                case PropKind.Element:
                    WriteElement(el, p.Name, item, p.ItemType, p, false);
                    return;
                case PropKind.Elements:
                    {
                        if (item == null) return;
                        Choice best = null;
                        Type rt = item is JAXBElement ? null : item.GetType();
                        foreach (Choice c in p.Choices)
                        {
                            if (c.Type == null || rt == null || !c.Type.IsAssignableFrom(rt)) continue;
                            if (best == null || best.Type.IsAssignableFrom(c.Type)) best = c;
                        }
                        if (best == null) best = p.Choices[0];
                        WriteElement(el, best.Name, item, best.Type ?? p.ItemType, p, false);
                        return;
                    }
                case PropKind.ElementRefs:
                case PropKind.Any:
                    {
                        if (item == null) return;
                        if (item is string s && p.Kind == PropKind.Any)
                        {
                            el.AppendChild(doc.CreateTextNode(s));
                            return;
                        }
                        if (item is JAXBElement || DomOf(item) != null)
                        {
                            WriteElement(el, new XName("", p.JavaName), item, typeof(object), p, false);
                            return;
                        }
                        Type rt = item.GetType();
                        XName name;
                        Choice match = p.Choices == null ? null : p.Choices.FirstOrDefault(c => c.Type != null && c.Type.IsAssignableFrom(rt));
                        if (JaxbModel.IsComplex(rt) && JaxbModel.Get(rt).IsRoot) name = JaxbModel.Get(rt).RootName;
                        else if (match != null) name = match.Name;
                        else name = JaxbModel.IsComplex(rt) ? JaxbModel.Get(rt).RootName : new XName("", p.JavaName);
                        WriteElement(el, name, item, rt, p, false);
                        return;
                    }
            }
        }

        private void WriteMap(XmlElement el, java.util.Map map, PropModel prop)
        {
            foreach (object key in Items(map.keySet()))
            {
                XmlElement entry = NewElement(new XName("", "entry"));
                el.AppendChild(entry);
                WriteElement(entry, new XName("", "key"), key, typeof(object), null, false);
                WriteElement(entry, new XName("", "value"), map.get(key), typeof(object), null, false);
            }
        }
    }
}
