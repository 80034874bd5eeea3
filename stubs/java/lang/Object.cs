// Stand-in for java.lang.Object (Java class library): a base class whose Java methods hand on to global::System.Object.
using System.Runtime.CompilerServices;
using System.Threading;

namespace java.lang
{
    /// <summary>
    /// Base class for Java-style classes. toString/equals/hashCode are the overridable Java methods;
    /// the .NET ToString/Equals/GetHashCode forward to them. The static instancehelper_* methods
    /// apply the same operations to any .NET object.
    /// </summary>
    [global::System.Serializable]
    public class Object
    {
        public Object() { }

        public virtual string toString()
        {
            return getClass().getName() + "@" + hashCode().ToString("x");
        }

        public virtual bool equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public virtual int hashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        public Class getClass()
        {
            return Class.forType(GetType());
        }

        protected virtual object clone()
        {
            // Java's Object.clone throws CloneNotSupportedException unless the class implements
            // Cloneable; this copies any object.
            return MemberwiseClone();
        }

        protected virtual void finalize() { }

        /// <summary>
        /// Without the lock held these throw .NET's SynchronizationLockException, where Java throws
        /// IllegalMonitorStateException.
        /// </summary>
        public void notify() { Monitor.Pulse(this); }
        public void notifyAll() { Monitor.PulseAll(this); }
        public void wait() { Monitor.Wait(this); }
        public void wait(long timeout) { if (timeout == 0) Monitor.Wait(this); else Monitor.Wait(this, global::System.TimeSpan.FromMilliseconds(timeout)); }

        public override string ToString() { return toString(); }
        public override bool Equals(object obj) { return equals(obj); }
        public override int GetHashCode() { return hashCode(); }

        // Java operations on any .NET object.

        public static Class instancehelper_getClass(object obj)
        {
            if (obj == null) throw new NullPointerException();
            return Class.forType(obj.GetType());
        }

        public static bool instancehelper_equals(object obj, object other)
        {
            if (obj == null) throw new NullPointerException();
            return obj.Equals(other);
        }

        public static int instancehelper_hashCode(object obj)
        {
            if (obj == null) throw new NullPointerException();
            if (obj is string s) return String.instancehelper_hashCode(s);
            return obj.GetHashCode();
        }

        public static string instancehelper_toString(object obj)
        {
            if (obj == null) throw new NullPointerException();
            return String.valueOf(obj);
        }

        public static object instancehelper_clone(object obj)
        {
            if (obj is global::System.Array a) return a.Clone();
            if (obj is Object o) return o.clone();
            if (obj is global::System.ICloneable c) return c.Clone();
            throw new CloneNotSupportedException(obj.GetType().FullName);
        }

        public static void instancehelper_notify(object obj) { Monitor.Pulse(obj); }
        public static void instancehelper_notifyAll(object obj) { Monitor.PulseAll(obj); }
        public static void instancehelper_wait(object obj) { Monitor.Wait(obj); }
        /// <summary>
        /// Java waits without limit for a timeout of 0; here it becomes a zero TimeSpan, so the
        /// wait ends at once instead.
        /// </summary>
        public static void instancehelper_wait(object obj, long timeout) { Monitor.Wait(obj, global::System.TimeSpan.FromMilliseconds(timeout)); }
    }
}
