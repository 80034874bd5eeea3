// The anonymous Executable "SimpleTimestampingContextTest$1" of the first commit's SimpleTimestampingContextTest:
// the test builds it by name at run time (rejectExtractEncipheredBytes_fromNonCompacted) but the first commit does not
// hold it. Written from its caller: it extracts from bytes that were never compacted, which must fail.
namespace be.recipe.api.timestamping
{
    [IKVM.Attributes.InnerClass("be.recipe.api.timestamping.SimpleTimestampingContextTest$1", IKVM.Attributes.Modifiers.Final)]
    internal sealed class SimpleTimestampingContextTest_1 : global::java.lang.Object, global::org.junit.jupiter.api.function.Executable
    {
        private readonly SimpleTimestampingContextTest test;

        internal SimpleTimestampingContextTest_1(SimpleTimestampingContextTest test)
        {
            this.test = test;
        }

        public void execute()
        {
            SimpleTimestampingContextTest.accessContext(test).encrypted(global::java.lang.String.instancehelper_getBytes("x", global::java.nio.charset.StandardCharsets.UTF_8));
        }
    }
}
