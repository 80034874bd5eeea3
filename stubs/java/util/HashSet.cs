// Stand-in for java.util.HashSet (Java class library): the key set of a HashMap stand-in.
namespace java.util
{
    [System.Serializable]
    public class HashSet : AbstractSet, global::java.io.Serializable.__Interface
    {
        private static readonly object Present = new object();
        private readonly Map map;

        /// <summary>
        /// Java also offers initial-capacity and load-factor constructors; only these two exist
        /// here.
        /// </summary>
        public HashSet() { map = new HashMap(); }
        public HashSet(Collection c) : this() { addAll(c); }

        public override Iterator iterator() => map.keySet().iterator();
        public override int size() => map.size();
        public override bool isEmpty() => map.isEmpty();
        public override bool contains(object o) => map.containsKey(o);
        public override bool add(object o) => map.put(o, Present) == null;
        public override bool remove(object o) => map.remove(o) == Present;
        public override void clear() => map.clear();
    }
}
