// Stand-in for org.junit.jupiter.api.Assertions (JUnit 5): the assertions the first commit's Java unit tests call; a failed check throws java.lang.AssertionError.
namespace org.junit.jupiter.api
{
    public sealed class Assertions : global::java.lang.Object
    {
        private Assertions() { }

        public static void assertEquals(object expected, object actual)
        {
            if (!AreEqual(expected, actual)) throw Failure(expected, actual);
        }

        public static void assertNotEquals(object unexpected, object actual)
        {
            if (AreEqual(unexpected, actual))
                throw new global::java.lang.AssertionError((object)("expected: not equal but was: <" + Text(actual) + ">"));
        }

        /// <summary>
        /// Runs the executable and returns what it threw when that is an instance of expectedType
        /// (.NET exceptions are first mapped to their Java form); fails when it throws nothing or
        /// something else.
        /// </summary>
        public static global::System.Exception assertThrows(global::java.lang.Class expectedType, function.Executable executable)
        {
            try
            {
                executable.execute();
            }
            catch (global::System.Exception x)
            {
                var thrown = IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(x, IKVM.Runtime.ByteCodeHelper.MapFlags.None) ?? x;
                if (expectedType.isInstance(thrown)) return thrown;
                throw new global::java.lang.AssertionError("Unexpected exception type thrown ==> expected: <" + expectedType.getName()
                    + "> but was: <" + global::java.lang.Class.forType(thrown.GetType()).getName() + ">", thrown);
            }
            throw new global::java.lang.AssertionError((object)("Expected " + expectedType.getName() + " to be thrown, but nothing was thrown."));
        }

        private static bool AreEqual(object a, object b)
        {
            return a == null ? b == null : global::java.lang.Object.instancehelper_equals(a, b);
        }

        private static string Text(object o)
        {
            return o == null ? "null" : global::java.lang.String.valueOf(o);
        }

        private static global::java.lang.AssertionError Failure(object expected, object actual)
        {
            return new global::java.lang.AssertionError((object)("expected: <" + Text(expected) + "> but was: <" + Text(actual) + ">"));
        }
    }
}
