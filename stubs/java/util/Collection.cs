// Stand-in for java.util.Collection, List and Set (Java class library).
namespace java.util
{
    public interface Collection : global::java.lang.Iterable, System.Collections.IEnumerable
    {
        int size();
        bool isEmpty();
        bool contains(object o);
        object[] toArray();
        object[] toArray(object[] a);
        bool add(object o);
        bool remove(object o);
        bool addAll(Collection c);
        void clear();
        bool equals(object o);
        int hashCode();
    }

    public interface List : Collection
    {
        object get(int index);
        object set(int index, object element);
        void add(int index, object element);
        object remove(int index);
        int indexOf(object o);
        ListIterator listIterator();
    }

    public interface Set : Collection
    {
    }
}
