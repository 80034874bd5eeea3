/*
 * Tests ValidationReport.Simple, checking four behaviours: its violations stream back in the order
 * they were added; ifRejectedThrow hands back the report when there are no violations; it throws
 * Rejected, which carries that report, once any violation exists; and its return value runs a
 * Runnable or Supplier given to orElse. Each test works on the fresh report built by the
 * constructor. JUnit assertions, Mockito mock and verify, and the anonymous executable class are
 * all reached through static helpers. Each helper resolves its target by name on first call,
 * caches the handle in a static field, and shares one lazily created caller identity.
 */
namespace be.recipe.api.constraints {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    /// <summary>
    /// The attribute ties this class to the separately defined class ValidationReportTest$1, which
    /// newAnonymousExecutable constructs and assertThrows runs.
    /// </summary>
    [global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.constraints.ValidationReportTest$1")]
    public class ValidationReportTest : global::java.lang.Object {
        
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private global::be.recipe.api.constraints.ValidationReport.Simple report;
        
        /// <summary>
        /// Stays null until assertEquals first runs, which then resolves and stores it; every later
        /// call reuses the stored handle.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, object> assertEqualsHandle;
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID callerId;
        
        /// <summary>
        /// Cached class object for ValidationReportTest$1, filled on the first
        /// getAnonymousExecutableClass call.
        /// </summary>
        internal static global::java.lang.Class anonymousExecutableClass;
        
        /// <summary>
        /// Cached constructor handle for ValidationReportTest$1, which takes this test instance as
        /// its only argument.
        /// </summary>
        internal static IKVM.Runtime.MH<global::be.recipe.api.constraints.ValidationReportTest, object> anonymousExecutableConstructor;
        
        /// <summary>
        /// The handles for assertThrows, fail, mock and verify follow the same pattern: null at
        /// start, filled once by their helper, then reused.
        /// </summary>
        internal static IKVM.Runtime.MH<global::java.lang.Class, object, global::System.Exception> assertThrowsHandle;
        
        internal static IKVM.Runtime.MH<object> failHandle;
        
        internal static IKVM.Runtime.MH<global::java.lang.Class, object> mockHandle;
        
        internal static IKVM.Runtime.MH<object, object> verifyHandle;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 156, 104})]
        public ValidationReportTest() {
            this.report = new global::be.recipe.api.constraints.ValidationReport.Simple();
        }
        
        /// <summary>
        /// Adds x, y and z, maps the stream with Violation.Simple.toViolation(), and expects a list
        /// equal to [x, y, z]; this fails if stream reorders, drops or duplicates entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 161, 127, 25, 126, 107, 25, 165})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void stream() {
            this.report.violations(new global::be.recipe.api.constraints.Violation.Simple.Builder[] {
                        global::be.recipe.api.constraints.Violation.Simple.violation("x"), 
                        global::be.recipe.api.constraints.Violation.Simple.violation("y"), 
                        global::be.recipe.api.constraints.Violation.Simple.violation("z")});
            // The expected value is cast to object so the two-object assertEquals overload is
            // used; List equality compares element by element, in order.
            assertEquals(((object)(global::java.util.Arrays.asList(new string[] {
                            "x",
                            "y",
                            "z"}))), this.report.stream().map(be.recipe.api.constraints.Violation.Simple.toViolation()).collect(global::java8.util.stream.Collectors.toList()));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 169, 118})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void ifRejectedThrow_returnsReport_ifNotRejected() {
            // With no violations added, ifRejectedThrow must return something equal to the report
            // itself, so that calls can be chained on it.
            assertEquals(((object)(this.report)), ((object)(this.report.ifRejectedThrow())));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 174, 126, 251, 72})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void ifRejectedThrow() {
            // A single violation is enough to make the report count as rejected.
            this.report.violations(new global::be.recipe.api.constraints.Violation.Simple.Builder[] {
                        global::be.recipe.api.constraints.Violation.Simple.violation("-")});
            global::java.lang.Class expected = ikvm.@internal.ClassLiteral<global::be.recipe.api.constraints.Rejected>.Value;
            // Checks that ValidationReportTest$1 can be instantiated before the constructor handle
            // is called.
            IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getAnonymousExecutableClass());
            // The executable built here receives this test instance, and assertThrows passes only
            // if running it throws Rejected.
            assertThrows(expected, newAnonymousExecutable(this));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 188, 126, 108, 184, 2, 97, 145})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void ifRejectedThrow_exposesReport() {
            global::be.recipe.api.constraints.Rejected rejected;
            try {
                this.report.violations(new global::be.recipe.api.constraints.Violation.Simple.Builder[] {
                            global::be.recipe.api.constraints.Violation.Simple.violation("-")});
                // Must throw. If it returns, fail() raises an assertion error, which is not a
                // Rejected and so escapes the catch and fails the test.
                this.report.ifRejectedThrow();
                fail();
                return;
            }
            catch (global::be.recipe.api.constraints.Rejected exception) {
                // Keeps the caught exception unchanged (NoRemapping) so that its report() can be
                // read below.
                rejected = IKVM.Runtime.ByteCodeHelper.MapException<global::be.recipe.api.constraints.Rejected>(exception, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
            }
            // The exception must expose the same report that produced it, not a copy that compares
            // unequal.
            assertEquals(((object)(this.report)), ((object)(rejected.report())));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                6, 112, 113, 114})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void executeTask_ifNotRejected() {
            // A Mockito mock records calls, so verify below can confirm that orElse invoked it.
            global::java.lang.Runnable _task = ((global::java.lang.Runnable)(mock(ikvm.@internal.ClassLiteral<global::java.lang.Runnable>.Value)));
            // No violations were added, so ifRejectedThrow returns normally and orElse receives
            // the task.
            this.report.ifRejectedThrow().orElse(_task);
            ((global::java.lang.Runnable)(verify(((object)(_task))))).run();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                14, 112, 114, 113})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void executeSupplier_ifNotRejected() {
            // Same check as the Runnable test, but for the Supplier overload of orElse, which must
            // call get.
            global::java8.util.function.Supplier _task = ((global::java8.util.function.Supplier)(mock(ikvm.@internal.ClassLiteral<global::java8.util.function.Supplier>.Value)));
            this.report.ifRejectedThrow().orElse(_task);
            ((global::java8.util.function.Supplier)(verify(((object)(_task))))).get();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                21, 171, 107, 229, 60, 229, 75})]
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
                    ((byte)64), 
                    "Lorg/junit/jupiter/api/Test;"})]
        public virtual void returnValueFromSupplier_ifNotRejected() {
            // orElse must return the supplier's result; ConstantSupplier always yields "x", so the
            // assertion expects exactly that string.
            assertEquals(((object)("x")), this.report.ifRejectedThrow().orElse(new ConstantSupplier(this)));
        }
        
        /// <summary>
        /// Static accessor that lets code outside this class, such as ValidationReportTest$1, read
        /// the private report of a given test instance.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
        [LineNumberTable(14)]
        internal static global::be.recipe.api.constraints.ValidationReport.Simple getReport(global::be.recipe.api.constraints.ValidationReportTest _this) {
            return _this.report;
        }
        
        internal static void assertEquals(object a, object b) {
            // The null check makes the by-name lookup happen once; concurrent first calls may each
            // resolve it, and the last assignment is the one kept.
            if ((object)assertEqualsHandle == null) {
                assertEqualsHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(6, "org.junit.jupiter.api.Assertions", "assertEquals", "(Ljava.lang.Object;Ljava.lang.Object;)V", getCallerId());
            }
            assertEqualsHandle.Invoke(a, b);
        }
        
        /// <summary>
        /// Creates the CallerIdImpl on first use and then returns the same instance, so every
        /// lookup in this class passes one shared identity.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        private static ikvm.@internal.CallerID getCallerId() {
            if ((object)callerId == null) {
                callerId = new be.recipe.api.constraints.ValidationReportTest.CallerIdImpl();
            }
            return callerId;
        }
        
        internal static global::java.lang.Class getAnonymousExecutableClass() {
            if ((object)anonymousExecutableClass == null) {
                // Loads the class by its name, using this class's caller identity.
                anonymousExecutableClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("be.recipe.api.constraints.ValidationReportTest$1", getCallerId());
            }
            return anonymousExecutableClass;
        }
        
        internal static object newAnonymousExecutable(be.recipe.api.constraints.ValidationReportTest a) {
            if ((object)anonymousExecutableConstructor == null) {
                // Looks up the constructor of ValidationReportTest$1 whose descriptor takes a
                // ValidationReportTest, matching the single argument passed in Invoke.
                anonymousExecutableConstructor = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<global::be.recipe.api.constraints.ValidationReportTest, object>>(8, "be.recipe.api.constraints.ValidationReportTest$1", "<init>", "(Lbe.recipe.api.constraints.ValidationReportTest;)V", getCallerId());
            }
            return anonymousExecutableConstructor.Invoke(a);
        }
        
        internal static global::System.Exception assertThrows(global::java.lang.Class a, object b) {
            if ((object)assertThrowsHandle == null) {
                // Binds to the overload that takes a Class and an Executable and returns the
                // thrown Throwable, which this helper returns as an Exception.
                assertThrowsHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<global::java.lang.Class, object, global::System.Exception>>(6, "org.junit.jupiter.api.Assertions", "assertThrows", "(Ljava.lang.Class;Lorg.junit.jupiter.api.function.Executable;)Ljava.lang.Throwable;", getCallerId());
            }
            return assertThrowsHandle.Invoke(a, b);
        }
        
        internal static object fail() {
            if ((object)failHandle == null) {
                // Binds to the no-argument fail that is declared to return Object; the tests call
                // it only for the exception it raises.
                failHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(6, "org.junit.jupiter.api.Assertions", "fail", "()Ljava.lang.Object;", getCallerId());
            }
            return failHandle.Invoke();
        }
        
        internal static object mock(global::java.lang.Class a) {
            if ((object)mockHandle == null) {
                // Binds to Mockito.mock(Class); the returned object must be cast to the requested
                // type by the caller.
                mockHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<global::java.lang.Class, object>>(6, "org.mockito.Mockito", "mock", "(Ljava.lang.Class;)Ljava.lang.Object;", getCallerId());
            }
            return mockHandle.Invoke(a);
        }
        
        internal static object verify(object a) {
            if ((object)verifyHandle == null) {
                // Binds to Mockito.verify(Object); the object it returns is cast back to the
                // mocked type so the expected call can be made on it.
                verifyHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, object>>(6, "org.mockito.Mockito", "verify", "(Ljava.lang.Object;)Ljava.lang.Object;", getCallerId());
            }
            return verifyHandle.Invoke(a);
        }
        
        /// <summary>
        /// Supplier of String used by returnValueFromSupplier_ifNotRejected; it returns a constant,
        /// so the result of orElse can be asserted exactly.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
        [global::IKVM.Attributes.EnclosingMethodAttribute(null, "returnValueFromSupplier_ifNotRejected", "()V")]
        internal class ConstantSupplier : global::java.lang.Object, global::java8.util.function.Supplier {
            
            /// <summary>
            /// The enclosing test instance, set once by the constructor.
            /// </summary>
            [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
            internal global::be.recipe.api.constraints.ValidationReportTest outer;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(76)]
            internal ConstantSupplier(global::be.recipe.api.constraints.ValidationReportTest outer) {
                this.outer = outer;
            }
            
            public virtual string get() {
                return "x";
            }
            
            /// <summary>
            /// Untyped Supplier entry point; it forwards to the string-returning get, so both paths
            /// yield "x".
            /// </summary>
            object global::java8.util.function.Supplier.get() {
                return this.get();
            }
        }
        
        /// <summary>
        /// Empty subclass whose single lazily created instance serves as the caller identity for
        /// this class's lookups.
        /// </summary>
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            
            internal CallerIdImpl() {
            }
        }
    }

}
