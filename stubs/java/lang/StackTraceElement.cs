// Stand-in for java.lang.StackTraceElement (Java class library), built from global::System.Diagnostics stack frames.
namespace java.lang
{
    /// <summary>
    /// Java compares elements by field in equals; here equality stays by reference.
    /// </summary>
    [global::System.Serializable]
    public sealed class StackTraceElement : Object
    {
        private readonly string declaringClass;
        private readonly string methodName;
        private readonly string fileName;
        private readonly int lineNumber;

        public StackTraceElement(string declaringClass, string methodName, string fileName, int lineNumber)
        {
            this.declaringClass = declaringClass;
            this.methodName = methodName;
            this.fileName = fileName;
            this.lineNumber = lineNumber;
        }

        public string getClassName() { return declaringClass; }
        public string getMethodName() { return methodName; }
        public string getFileName() { return fileName; }
        public int getLineNumber() { return lineNumber; }

        public override string toString()
        {
            // Java prints a line number of -2 as (Native Method); this stub does not.
            string where = fileName == null ? "Unknown Source" : (lineNumber >= 0 ? fileName + ":" + lineNumber : fileName);
            return declaringClass + "." + methodName + "(" + where + ")";
        }

        internal static StackTraceElement[] FromException(global::System.Exception x)
        {
            var trace = new global::System.Diagnostics.StackTrace(x, true);
            var frames = trace.GetFrames() ?? new global::System.Diagnostics.StackFrame[0];
            var result = new global::System.Collections.Generic.List<StackTraceElement>();
            foreach (var f in frames)
            {
                var m = f.GetMethod();
                if (m == null) continue;
                string cls = m.DeclaringType == null ? "" : Class.JavaName(m.DeclaringType);
                string file = f.GetFileName();
                if (file != null) file = global::System.IO.Path.GetFileName(file);
                result.Add(new StackTraceElement(cls, m.Name, file, file == null ? -1 : f.GetFileLineNumber()));
            }
            return result.ToArray();
        }
    }
}
