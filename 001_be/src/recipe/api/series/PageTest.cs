/*
 * Checks Page numbering and its conversion to a Window. Pages are numbered from 1: first() is page
 * 1, previous() from page 1 stays at 1, and next and previous otherwise step by one. window()
 * turns a page into a start offset and a size of 50. Both page 1 and page 3 fit start = (number −
 * 1) × 50. The assertion helper resolves JUnit's int assertEquals on first use and caches it in a
 * static handle.
 */
namespace be.recipe.api.series {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    public class PageTest : global::java.lang.Object {
        
        /// <summary>
        /// Filled by the first assertEquals call and reused for every later assertion.
        /// </summary>
        internal static IKVM.Runtime.MHV<int, int> assertEqualsHandle;
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID callerId;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(7)]
        public PageTest() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 153, 144})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void firstPage() {
            // first() must produce number 1, not 0; the window tests below rely on this one-based
            // start.
            assertEquals(1, global::be.recipe.api.series.Page.first().number);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 160, 145})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void customPage() {
            // page(n) keeps n as given; here page(5) has number 5.
            assertEquals(5, global::be.recipe.api.series.Page.page(5).number);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 166, 117})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void previous_fromFirstPage() {
            // previous() does not go below page 1: from page 1 it returns page 1 again rather than
            // page 0.
            assertEquals(1, global::be.recipe.api.series.Page.first().previous().number);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 172, 150})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void previous() {
            // Away from the lower bound, previous() subtracts one: page 5 becomes page 4.
            assertEquals(4, global::be.recipe.api.series.Page.page(5).previous().number);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 179, 149})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void next() {
            // next() adds one: first() is page 1, so the result is page 2.
            assertEquals(2, global::be.recipe.api.series.Page.first().next().number);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 185, 118})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void next_fromCustomPage() {
            // next() works the same on any page: page(5) becomes page 6.
            assertEquals(6, global::be.recipe.api.series.Page.page(5).next().number);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 191, 107, 108, 141})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void firstPage_asWindow() {
            // Page 1 maps to start (1 − 1) × 50 = 0 and size 50.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Page.first().window();
            assertEquals(0, window.start);
            assertEquals(50, window.size);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                8, 108, 109, 141})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void customPage_asWindow() {
            // Page 3 maps to start (3 − 1) × 50 = 100. The first record of page 3 therefore
            // follows the 100 records on pages 1 and 2.
            global::be.recipe.api.series.Window window = global::be.recipe.api.series.Page.page(3).window();
            assertEquals(100, window.start);
            // The size stays at 50 whichever page is chosen, the same as for the first page.
            assertEquals(50, window.size);
        }
        
        internal static void assertEquals(int a, int b) {
            if ((object)assertEqualsHandle == null) {
                // Resolves the (int, int) overload by descriptor, so both arguments stay
                // primitive.
                assertEqualsHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<int, int>>(6, "org.junit.jupiter.api.Assertions", "assertEquals", "(II)V", getCallerId());
            }
            assertEqualsHandle.Invoke(a, b);
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID getCallerId() {
            // Made once, then shared by every lookup this class performs.
            if ((object)callerId == null) {
                callerId = new be.recipe.api.series.PageTest.CallerIdImpl();
            }
            return callerId;
        }

        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            
            internal CallerIdImpl() {
            }
        }
    }
}
