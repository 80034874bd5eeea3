/*
 * Tests SimpleTimestampingContext: extracting enciphered bytes must fail with ExtractionFailed
 * when the input was not compacted, and compact followed by encrypted must return the original
 * bytes. The failing case runs an Executable from a nested class that is found by name at run
 * time. extractionType and newExtraction resolve that class and its constructor once, cache them
 * in static fields and share one caller identity from callerID.
 */
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.nio.charset;
using org.junit.jupiter.api;
namespace be.recipe.api.timestamping
{
	[NonNestedInnerClass("be.recipe.api.timestamping.SimpleTimestampingContextTest$1")]
	public class SimpleTimestampingContextTest : Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SimpleTimestampingContext ctx;

		internal static Class extractionClass;

		[SpecialName]
		private static CallerID callerIdentity;

		internal static MH<SimpleTimestampingContextTest, object> extractionConstructor;

		[LineNumberTable(new byte[] {159, 153, 104})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SimpleTimestampingContextTest()
		{
			ctx = new SimpleTimestampingContext();
		}

		[LineNumberTable(new byte[] {159, 158, 251, 72})]
		[DynamicAnnotation(new object[] {(byte)64, "Lorg/junit/jupiter/api/Test;"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void rejectExtractEncipheredBytes_fromNonCompacted()
		{
			// The test passes only when running the Executable throws this type or a subtype of
			// it, as assertThrows requires.
			Class expected = ClassLiteral<global::be.recipe.api.crypto.Message.Encrypted.Timestamped.ExtractionFailed>.Value;
			// Resolves and caches the nested class before its constructor is looked up and
			// invoked.
			ByteCodeHelper.DynamicNewCheckOnly(extractionType());
			Assertions.assertThrows(expected, (global::org.junit.jupiter.api.function.Executable)newExtraction(this));
		}

		[LineNumberTable(new byte[] {159, 170, 127, 26})]
		[DynamicAnnotation(new object[] {(byte)64, "Lorg/junit/jupiter/api/Test;"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void extractEncipheredBytes_fromCompacted()
		{
			// compact turns raw bytes into their compacted form; encrypted must give the same bytes
			// back, so "x" survives the round trip.
			byte[] compacted = ctx.compact(java.lang.String.instancehelper_getBytes("x", StandardCharsets.UTF_8));
			Assertions.assertEquals((object)"x", (object)java.lang.String.newhelper(ctx.encrypted(compacted), StandardCharsets.UTF_8));
		}

		[LineNumberTable(11)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static SimpleTimestampingContext accessContext(SimpleTimestampingContextTest test)
		{
			// Exposes the private ctx to code outside this class's own members.
			return test.ctx;
		}

		internal static Class extractionType()
		{
			// The first call stores the resolved class; later calls return the cached one.
			if ((object)extractionClass == null)
			{
				extractionClass = ByteCodeHelper.DynamicClassLiteral("be.recipe.api.timestamping.SimpleTimestampingContextTest$1", callerID());
			}
			return extractionClass;
		}

		[SpecialName]
		private static CallerID callerID()
		{
			// Created once and reused, so the class lookup and the constructor lookup use the same
			// caller identity.
			if ((object)callerIdentity == null)
			{
				callerIdentity = new LocalCallerID();
			}
			return callerIdentity;
		}

		internal static object newExtraction(SimpleTimestampingContextTest test)
		{
			if ((object)extractionConstructor == null)
			{
				// Looks up the constructor that takes this test instance; the handle is cached, so
				// only the first call pays for the lookup.
				extractionConstructor = ByteCodeHelper.DynamicBinderMemberLookup<MH<SimpleTimestampingContextTest, object>>(8, "be.recipe.api.timestamping.SimpleTimestampingContextTest$1", "<init>", "(Lbe.recipe.api.timestamping.SimpleTimestampingContextTest;)V", callerID());
			}
			// Passes the test instance, which the nested class receives as its only constructor
			// argument.
			return extractionConstructor.Invoke(test);
		}

		private sealed class LocalCallerID : CallerID
		{
			internal LocalCallerID()
			{
			}
		}
	}
}
