/*
 * Checks how Window moves over a series. offset(n) gives start n with a default size of 50, and
 * count(k) changes the size while keeping the start. next() moves the start forward by the size,
 * and previous() moves it back by the size. From offset 0, previous() stays at 0 instead of going
 * negative. The assertion helper resolves JUnit's int assertEquals on first use and caches the
 * handle in a static field.
 */
namespace be.recipe.api.series {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    public class WindowTest : global::java.lang.Object {
        
        /// <summary>
        /// Null until the first assertion, then reused for the rest of the class.
        /// </summary>
        internal static IKVM.Runtime.MHV<int, int> assertEqualsHandle;
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID callerId;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(7)]
        public WindowTest() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 153, 103, 108, 141})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void defaultSizeWindow() {
            // Without count, the window size is 50.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Window.offset(0);
            assertEquals(0, window.start);
            assertEquals(50, window.size);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 162, 110, 108, 141})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void customWindowSize() {
            // count(20) replaces the default 50 and leaves the start at 0.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Window.offset(0).count(20);
            assertEquals(0, window.start);
            assertEquals(20, window.size);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 170, 108, 108, 109})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void previous_fromOffsetZero() {
            // Stepping back from start 0 would give −50; the window must stay at start 0 with size
            // 50 instead.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Window.offset(0).previous();
            assertEquals(0, window.start);
            assertEquals(50, window.size);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 178, 109, 109, 141})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void previous() {
            // previous() subtracts the size from the start: 100 − 50 = 50, and the size stays 50.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Window.offset(100).previous();
            assertEquals(50, window.start);
            assertEquals(50, window.size);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 186, 116, 109, 109})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void previous_withCustomCount() {
            // The step uses the custom size: 100 − 20 = 80, and the size stays 20. count therefore
            // has to apply before previous in the chain.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Window.offset(100).count(20).previous();
            assertEquals(80, window.start);
            assertEquals(20, window.size);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                2, 108, 109, 141})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void next() {
            // next() adds the size to the start: 0 + 50 = 50, with the size unchanged.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Window.offset(0).next();
            assertEquals(50, window.start);
            assertEquals(50, window.size);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                10, 115, 109, 109})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void next_withCustomCount() {
            // With count(20), next() steps 0 + 20 = 20 and keeps size 20, the mirror of
            // previous_withCustomCount.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Window.offset(0).count(20).next();
            assertEquals(20, window.start);
            assertEquals(20, window.size);
        }
        
        internal static void assertEquals(int a, int b) {
            if ((object)assertEqualsHandle == null) {
                // Binds by descriptor to the (int, int) overload, so the comparisons stay on
                // primitive values.
                assertEqualsHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<int, int>>(6, "org.junit.jupiter.api.Assertions", "assertEquals", "(II)V", getCallerId());
            }
            assertEqualsHandle.Invoke(a, b);
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID getCallerId() {
            // Created on the first call and then returned every time, so all lookups share one
            // caller identity.
            if ((object)callerId == null) {
                callerId = new be.recipe.api.series.WindowTest.CallerIdImpl();
            }
            return callerId;
        }
        
        /// <summary>
        /// Empty subclass; its single instance is the caller identity that getCallerId hands to
        /// each lookup.
        /// </summary>
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            
            internal CallerIdImpl() {
            }
        }
    }
}
