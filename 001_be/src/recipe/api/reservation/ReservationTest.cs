/*
 * Checks the ordering given by Reservation.Status.comparator(). Each assertion requires compare to
 * return exactly 1, not just any positive number. RESERVED must rank above UNKNOWN, PENDING and
 * CANCELLED; DELIVERED, EXPIRED and CANCELLED must each rank above UNKNOWN; and DELIVERED and
 * EXPIRED must rank above CANCELLED. The int assertion is resolved by name on first use and cached
 * in a static handle.
 */
namespace be.recipe.api.reservation {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    public class ReservationTest : global::java.lang.Object {
        
        /// <summary>
        /// Null until the first assertEquals call resolves it; it is then reused by every later
        /// assertion in this class.
        /// </summary>
        internal static IKVM.Runtime.MHV<int, int> assertEqualsHandle;
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID callerId;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(8)]
        public ReservationTest() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 153, 122, 97, 52, 133, 122, 122, 122, 122, 
                122, 122})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void convertStatusToComparable() {
            // compare(a, b) returning 1 puts a after b in ascending order. A comparator that
            // returned 2 or any other positive value would still fail this test.
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.RESERVED, global::be.recipe.api.reservation.Reservation.Status.UNKNOWN));
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.RESERVED, global::be.recipe.api.reservation.Reservation.Status.PENDING));
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.DELIVERED, global::be.recipe.api.reservation.Reservation.Status.UNKNOWN));
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.EXPIRED, global::be.recipe.api.reservation.Reservation.Status.UNKNOWN));
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.CANCELLED, global::be.recipe.api.reservation.Reservation.Status.UNKNOWN));
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.RESERVED, global::be.recipe.api.reservation.Reservation.Status.CANCELLED));
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.DELIVERED, global::be.recipe.api.reservation.Reservation.Status.CANCELLED));
            assertEquals(1, global::be.recipe.api.reservation.Reservation.Status.comparator().compare(global::be.recipe.api.reservation.Reservation.Status.EXPIRED, global::be.recipe.api.reservation.Reservation.Status.CANCELLED));
        }
        
        internal static void assertEquals(int a, int b) {
            if ((object)assertEqualsHandle == null) {
                // Binds to the (int, int) overload by descriptor, so the values are compared as
                // primitives without boxing.
                assertEqualsHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<int, int>>(6, "org.junit.jupiter.api.Assertions", "assertEquals", "(II)V", getCallerId());
            }
            assertEqualsHandle.Invoke(a, b);
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID getCallerId() {
            // Created once on first use, so every lookup in this class passes the same caller
            // identity.
            if ((object)callerId == null) {
                callerId = new be.recipe.api.reservation.ReservationTest.CallerIdImpl();
            }
            return callerId;
        }
        
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            
            internal CallerIdImpl() {
            }
        }
    }
}
