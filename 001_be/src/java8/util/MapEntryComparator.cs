/*
 * Orders map entries by passing a stored comparator and the two entries to Maps.Entry.cdz, giving
 * callers a java.util.Comparator over Map.Entry values through the static create factory. The
 * wrapped comparator is set once at construction and is the only state. Serialization to and from
 * .NET SerializationInfo is handed to the ikvm internal Serialization helpers.
 */
namespace java8.util {
    [global::IKVM.Attributes.SourceFileAttribute((string)null)]
    [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4144)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "java.util.Comparator", "java.io.Serializable" })]
    [global::System.Serializable]
    internal sealed class MapEntryComparator : global::java.lang.Object, global::java.util.Comparator, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        // Wrapped comparator handed to cdz on every compare; create stores whatever it receives,
        // null included, without checking.
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)18)]
        private global::java.util.Comparator comparator;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private MapEntryComparator
            (global::java.util.Comparator comparator) { this.comparator = comparator; }
        // Both arguments are cast to Map.Entry before the call, so a non-entry argument throws
        // InvalidCastException here rather than inside cdz.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int compare
            (object first, object second) { return global::java8.util.Maps.Entry.cdz(comparator, (global::java.util.Map.Entry)first, (global::java.util.Map.Entry)second); }
        // The constructor is private, so outside deserialization this factory is how instances are
        // made.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::java.util.Comparator create
            (global::java.util.Comparator comparator) { return (global::java.util.Comparator)new global::java8.util.MapEntryComparator(comparator); }
        // Uses the java.lang.Object equals helper; this class defines no equality of its own, so
        // the wrapped comparators are never compared.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        bool global::java.util.Comparator.equals
            (object obj) { return global::java.lang.Object.instancehelper_equals((object)this, obj); }
        #region Implementation of ISerializable
        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // State is written by the ikvm helper, not added to info field by field here.
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        // Forwards to the protected method so both entry points share one implementation.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo
                p0, global::System.Runtime.Serialization.StreamingContext p1)
        { this.GetObjectData(p0, p1); }

        #endregion
        // Pairs with GetObjectData, restoring state from the same info through readObject rather
        // than through create.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected MapEntryComparator(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            { global::ikvm.@internal.Serialization.readObject((object)this, info); }
    }
}
