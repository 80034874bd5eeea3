// Stand-in for java.util.Map and Map.Entry (Java class library).
namespace java.util
{
    /// <summary>
    /// Java's Map also has containsValue and default methods such as getOrDefault.
    /// </summary>
    public interface Map
    {
        int size();
        bool isEmpty();
        bool containsKey(object key);
        object get(object key);
        object put(object key, object value);
        object remove(object key);
        void putAll(Map m);
        void clear();
        Set keySet();
        Collection values();
        Set entrySet();
        bool equals(object o);
        int hashCode();

        public interface Entry
        {
            object getKey();
            object getValue();
            object setValue(object value);
            bool equals(object o);
            int hashCode();
        }
    }
}
