// Stand-in for java.lang.ThreadLocal (Java class library), handing on to System.Threading.ThreadLocal.
namespace java.lang
{
    public class ThreadLocal : Object
    {
        private readonly global::System.Threading.ThreadLocal<Holder> slot = new global::System.Threading.ThreadLocal<Holder>();

        private sealed class Holder { internal object value; }

        public ThreadLocal() { }

        protected virtual object initialValue() { return null; }

        public virtual object get()
        {
            var h = slot.Value;
            if (h == null) slot.Value = h = new Holder { value = initialValue() };
            return h.value;
        }

        public virtual void set(object value)
        {
            var h = slot.Value;
            if (h == null) slot.Value = new Holder { value = value }; else h.value = value;
        }

        public virtual void remove() { slot.Value = null; }
    }
}
