// Stand-in for java.util.Comparator (Java class library).
namespace java.util
{
    public interface Comparator
    {
        int compare(object o1, object o2);
        bool equals(object obj);
    }
}
