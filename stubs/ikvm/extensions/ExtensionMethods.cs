// Stand-in for ikvm.extensions.ExtensionMethods (IKVM runtime): the Java Object/Throwable/String methods as extension methods on .NET types.
using System;

namespace ikvm.extensions
{
    public static class ExtensionMethods
    {
        public static java.lang.Class getClass(this object obj) { return java.lang.Object.instancehelper_getClass(obj); }
        public static string toString(this object obj) { return java.lang.Object.instancehelper_toString(obj); }
        public static bool equals(this object obj, object other) { return java.lang.Object.instancehelper_equals(obj, other); }
        public static int hashCode(this object obj) { return java.lang.Object.instancehelper_hashCode(obj); }
        public static void notify(this object obj) { java.lang.Object.instancehelper_notify(obj); }
        public static void notifyAll(this object obj) { java.lang.Object.instancehelper_notifyAll(obj); }
        public static void wait(this object obj) { java.lang.Object.instancehelper_wait(obj); }
        public static void wait(this object obj, long timeout) { java.lang.Object.instancehelper_wait(obj, timeout); }

        public static string getMessage(this Exception x) { return java.lang.Throwable.instancehelper_getMessage(x); }
        public static string getLocalizedMessage(this Exception x) { return java.lang.Throwable.instancehelper_getLocalizedMessage(x); }
        public static Exception getCause(this Exception x) { return java.lang.Throwable.instancehelper_getCause(x); }
        public static void printStackTrace(this Exception x) { java.lang.Throwable.instancehelper_printStackTrace(x); }
        public static void addSuppressed(this Exception x, Exception suppressed) { java.lang.Throwable.instancehelper_addSuppressed(x, suppressed); }
        public static java.lang.StackTraceElement[] getStackTrace(this Exception x) { return java.lang.Throwable.instancehelper_getStackTrace(x); }
        public static java.lang.Throwable initCause(this Exception x, Exception cause) { return java.lang.Throwable.instancehelper_initCause(x, cause); }

        public static int length(this string s) { return java.lang.String.instancehelper_length(s); }
        public static char charAt(this string s, int index) { return java.lang.String.instancehelper_charAt(s, index); }
        public static bool isEmpty(this string s) { return java.lang.String.instancehelper_isEmpty(s); }
        public static string trim(this string s) { return java.lang.String.instancehelper_trim(s); }
        public static string substring(this string s, int begin) { return java.lang.String.instancehelper_substring(s, begin); }
        public static string substring(this string s, int begin, int end) { return java.lang.String.instancehelper_substring(s, begin, end); }
        public static bool startsWith(this string s, string prefix) { return java.lang.String.instancehelper_startsWith(s, prefix); }
        public static bool endsWith(this string s, string suffix) { return java.lang.String.instancehelper_endsWith(s, suffix); }
        public static bool equalsIgnoreCase(this string s, string other) { return java.lang.String.instancehelper_equalsIgnoreCase(s, other); }
        public static string toLowerCase(this string s) { return java.lang.String.instancehelper_toLowerCase(s); }
        public static string toUpperCase(this string s) { return java.lang.String.instancehelper_toUpperCase(s); }
        public static int indexOf(this string s, string str) { return java.lang.String.instancehelper_indexOf(s, str); }
        public static string replaceAll(this string s, string regex, string replacement) { return java.lang.String.instancehelper_replaceAll(s, regex, replacement); }
        public static string[] split(this string s, string regex) { return java.lang.String.instancehelper_split(s, regex); }
        public static byte[] getBytes(this string s) { return java.lang.String.instancehelper_getBytes(s); }
        public static byte[] getBytes(this string s, string charsetName) { return java.lang.String.instancehelper_getBytes(s, charsetName); }
    }
}
