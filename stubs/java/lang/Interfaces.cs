// Stand-in for the small java.lang interfaces (Java class library): Comparable, Iterable, Runnable, AutoCloseable, Cloneable, Appendable.
namespace java.lang
{
    public interface Comparable
    {
        int compareTo(object obj);
    }

    public interface Iterable
    {
        java.util.Iterator iterator();
    }

    public interface Runnable
    {
        void run();
    }

    public interface AutoCloseable
    {
        void close();
    }

    public interface Cloneable
    {
    }

    public interface Appendable
    {
        Appendable append(CharSequence csq);
        Appendable append(char c);
    }
}
