// Stand-in for ikvm.internal.IntrinsicThreadLocal (IKVM runtime): a thread-local whose subclass supplies its own storage.
namespace ikvm.@internal
{
    public abstract class IntrinsicThreadLocal : java.lang.ThreadLocal
    {
        protected IntrinsicThreadLocal() { }
    }
}
