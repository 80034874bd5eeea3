// Stand-in for java8.lang.FunctionalInterface (streamsupport backport of java.lang.FunctionalInterface): the annotation interface; its attribute class is the project's own.
namespace java8.lang
{
    public interface FunctionalInterface : global::java.lang.annotation.Annotation
    {
    }
}
