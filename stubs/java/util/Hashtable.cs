// Stand-in for java.util.Hashtable (Java class library): a HashMap stand-in that refuses null keys and values and locks on itself.
namespace java.util
{
    [System.Serializable]
    public class Hashtable : global::java.lang.Object, Map, global::java.io.Serializable.__Interface
    {
        private readonly HashMap map = new HashMap();

        public Hashtable() { }

        public virtual int size() { lock (this) return map.size(); }
        public virtual bool isEmpty() { lock (this) return map.isEmpty(); }

        /// <summary>The keys as they are now (a snapshot).</summary>
        public virtual Enumeration keys() { lock (this) return new EnumerableIterator(map.keySet().toArray()); }

        public virtual bool containsKey(object key)
        {
            if (key == null) throw new global::java.lang.NullPointerException();
            lock (this) return map.containsKey(key);
        }

        public virtual object get(object key)
        {
            if (key == null) throw new global::java.lang.NullPointerException();
            lock (this) return map.get(key);
        }

        public virtual object put(object key, object value)
        {
            if (key == null || value == null) throw new global::java.lang.NullPointerException();
            lock (this) return map.put(key, value);
        }

        public virtual object remove(object key)
        {
            if (key == null) throw new global::java.lang.NullPointerException();
            lock (this) return map.remove(key);
        }

        public virtual void putAll(Map t)
        {
            for (Iterator it = t.entrySet().iterator(); it.hasNext();)
            {
                Map.Entry e = (Map.Entry)it.next();
                put(e.getKey(), e.getValue());
            }
        }

        public virtual void clear() { lock (this) map.clear(); }

        /// <summary>Views are live, as in Java; iterate them under a lock on this table when threads write.</summary>
        public virtual Set keySet() => map.keySet();
        public virtual Collection values() => map.values();
        public virtual Set entrySet() => map.entrySet();

        public override bool equals(object o) { lock (this) return ReferenceEquals(o, this) || map.equals(o); }
        public override int hashCode() { lock (this) return map.hashCode(); }
        public override string toString() { lock (this) return map.toString(); }
    }
}
