// Stand-in for javax.xml.bind.JAXBContext (JAXB API): the set of bound classes, handing out marshallers and unmarshallers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace javax.xml.bind
{
    /// <summary>
    /// Entry point of the binding. newInstance collects the given classes, everything reachable
    /// from their properties, their XmlSeeAlso classes and the XmlRegistry (ObjectFactory) of their
    /// packages, and indexes root elements, element declarations and type names.
    /// </summary>
    public abstract class JAXBContext : java.lang.Object
    {
        public const string JAXB_CONTEXT_FACTORY = "javax.xml.bind.context.factory";

        protected JAXBContext() { }

        public static JAXBContext newInstance(params java.lang.Class[] classesToBeBound)
        {
            if (classesToBeBound == null) throw new java.lang.IllegalArgumentException();
            var types = new List<Type>();
            foreach (var c in classesToBeBound)
            {
                if (c == null) throw new java.lang.IllegalArgumentException();
                types.Add(ikvm.runtime.Util.getInstanceTypeFromClass(c));
            }
            return Create(types);
        }

        public static JAXBContext newInstance(java.lang.Class[] classesToBeBound, java.util.Map properties)
        {
            // The properties map is ignored here. JAXB hands it to the implementation, which can
            // reject properties it does not know.
            return newInstance(classesToBeBound);
        }

        /// <summary>Context of the registries (ObjectFactory) of the colon-separated packages.</summary>
        public static JAXBContext newInstance(string contextPath)
        {
            if (contextPath == null) throw new JAXBException("no context path given");
            var types = new List<Type>();
            foreach (string pkg in contextPath.Split(':'))
            {
                string p = pkg.Trim();
                if (p.Length == 0) continue;
                Type reg = JaxbModel.RegistryOf(p);
                // Only a class named ObjectFactory in the package is looked up. Unlike JAXB, a
                // jaxb.index file listing classes is not read.
                if (reg == null) throw new JAXBException("\"" + p + "\" doesnt contain ObjectFactory.class or jaxb.index");
                types.Add(reg);
            }
            return Create(types);
        }

        public static JAXBContext newInstance(string contextPath, java.lang.ClassLoader classLoader)
        {
            return newInstance(contextPath);
        }

        private static JAXBContext Create(List<Type> types)
        {
            try
            {
                return new JaxbContextImpl(types);
            }
            catch (JAXBException) { throw; }
            catch (Exception e)
            {
                throw new JAXBException("cannot build the binding: " + e.Message, e);
            }
        }

        public abstract Marshaller createMarshaller();

        public abstract Unmarshaller createUnmarshaller();
    }

    internal sealed class JaxbContextImpl : JAXBContext
    {
        internal readonly List<Type> Bound;
        internal readonly HashSet<Type> Known = new HashSet<Type>();
        internal readonly List<Type> Registries = new List<Type>();
        internal readonly Dictionary<XName, Type> RootElements = new Dictionary<XName, Type>();
        internal readonly Dictionary<XName, Type> TypeNames = new Dictionary<XName, Type>();
        private readonly HashSet<XName> ambiguousTypeNames = new HashSet<XName>();

        internal JaxbContextImpl(List<Type> types)
        {
            Bound = types;
            var queue = new Queue<Type>(types);
            while (queue.Count > 0)
            {
                Type t = queue.Dequeue();
                if (t == null || !Known.Add(t)) continue;
                // A class named ObjectFactory counts as a registry here even without XmlRegistry,
                // which JAXB requires.
                if (JaxbModel.Has<annotation.XmlRegistryAttribute>(t) || t.Name == "ObjectFactory")
                {
                    AddRegistry(t, queue);
                    continue;
                }
                if (!JaxbModel.IsComplex(t) && !LeafCodec.IsEnumType(t)) continue;
                Type reg = JaxbModel.RegistryOf(t.Namespace);
                if (reg != null) queue.Enqueue(reg);
                ClassModel m = JaxbModel.Get(t);
                if (m.IsRoot && !RootElements.ContainsKey(m.RootName)) RootElements[m.RootName] = t;
                if (!m.AnonymousType)
                {
                    Type other;
                    // Two classes sharing one XML type name are recorded as ambiguous and later
                    // written in the urn:clr: form. The JAXB reference implementation refuses to
                    // build such a context.
                    if (TypeNames.TryGetValue(m.TypeName, out other)) { if (other != t) ambiguousTypeNames.Add(m.TypeName); }
                    else TypeNames[m.TypeName] = t;
                }
                foreach (Type s in m.SeeAlso) queue.Enqueue(s);
                if (t.BaseType != null) queue.Enqueue(t.BaseType);
                foreach (var p in m.Elements.Concat(m.Attributes).Concat(m.Value == null ? new PropModel[0] : new[] { m.Value }))
                {
                    Enqueue(queue, p.ItemType);
                    if (p.Choices != null) foreach (var c in p.Choices) Enqueue(queue, c.Type);
                    if (p.Adapter != null) Enqueue(queue, p.AdapterValueType);
                }
            }
        }

        private static void Enqueue(Queue<Type> q, Type t)
        {
            if (t == null) return;
            while (t.IsArray) t = t.GetElementType();
            if (JaxbModel.IsComplex(t) || LeafCodec.IsJavaEnum(t)) q.Enqueue(t);
        }

        private void AddRegistry(Type reg, Queue<Type> queue)
        {
            if (!Registries.Contains(reg)) Registries.Add(reg);
            foreach (MethodInfo mi in reg.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (mi.Name.StartsWith("create") && mi.GetParameters().Length == 0) Enqueue(queue, mi.ReturnType);
            }
            foreach (var d in JaxbModel.DeclsOf(reg)) Enqueue(queue, d.ValueType);
        }

        /// <summary>The xsi:type name for a class: its XmlType name when that names it alone here, else the urn:clr: form.</summary>
        internal XName XsiNameOf(Type t)
        {
            if (LeafCodec.IsLeaf(t) && !LeafCodec.IsEnumType(t)) return LeafCodec.XsiName(t);
            if (JaxbModel.IsComplex(t) || LeafCodec.IsEnumType(t))
            {
                ClassModel m = JaxbModel.Get(t);
                Type known;
                if (!m.AnonymousType && !ambiguousTypeNames.Contains(m.TypeName) && TypeNames.TryGetValue(m.TypeName, out known) && known == t) return m.TypeName;
            }
            return LeafCodec.ClrName(t);
        }

        internal Type TypeOfXsi(XName n)
        {
            Type t;
            if (!ambiguousTypeNames.Contains(n) && TypeNames.TryGetValue(n, out t)) return t;
            return LeafCodec.TypeOfXsi(n);
        }

        internal ElementDecl FindDecl(XName name, Type scope)
        {
            return JaxbModel.FindDecl(name, scope, Registries);
        }

        public override Marshaller createMarshaller() { return new MarshallerImpl(this); }

        public override Unmarshaller createUnmarshaller() { return new UnmarshallerImpl(this); }
    }
}
