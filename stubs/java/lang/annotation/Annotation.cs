// Stand-in for java.lang.annotation.Annotation (Java class library): the interface every annotation type extends.
namespace java.lang.annotation
{
    public interface Annotation
    {
        java.lang.Class annotationType();
    }
}
