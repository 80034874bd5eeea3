// xunit adapter for the first commit's Java unit tests (JUnit 5 in IKVM form, linked in from 001_be/src/recipe/api):
// finds the methods marked @org.junit.jupiter.api.Test in the test assembly by reflection and runs each, on a fresh
// instance after its @BeforeEach methods as JUnit does, as one theory case.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Xunit;

namespace Tests.JavaTests
{
    public class JavaTestAdapter
    {
        private static bool Has(MethodInfo m, string annotation)
        {
            foreach (IKVM.Attributes.DynamicAnnotationAttribute a in Attribute.GetCustomAttributes(m, typeof(IKVM.Attributes.DynamicAnnotationAttribute), false))
                if (a.Definition.Length > 1 && ("Lorg/junit/jupiter/api/" + annotation + ";").Equals(a.Definition[1])) return true;
            return false;
        }

        public static object[][] Cases()
        {
            var cases = new System.Collections.ArrayList();
            foreach (var t in typeof(JavaTestAdapter).Assembly.GetTypes())
                foreach (var m in t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (Has(m, "Test")) cases.Add(new object[] { t.FullName, m.Name });
            return (object[][])cases.ToArray(typeof(object[]));
        }

        [Theory]
        [MemberData(nameof(Cases))]
        public void Run(string testClass, string testMethod)
        {
            var type = typeof(JavaTestAdapter).Assembly.GetType(testClass, true);
            var instance = Activator.CreateInstance(type);
            try
            {
                foreach (var m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                    if (Has(m, "BeforeEach")) m.Invoke(instance, null);
                type.GetMethod(testMethod, Type.EmptyTypes).Invoke(instance, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
