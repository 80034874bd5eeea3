/*
 * Unit tests check that a prefetching wrapper around a prescription service hands back the wrapped
 * service's list results for both the prescriber and the executor side. The tests also check that
 * the wrapper reads each item's prescription content ahead of time, reads it only once, reads
 * items in parallel, lets one unreadable item fail without hiding the others, and returns results
 * that can be streamed more than once. Each test stubs the mocked target with Mockito, calls the
 * wrapper through the service field, and asserts with JUnit Jupiter. Every Mockito and JUnit call
 * goes through a static helper that binds the library member by name on its first use and stores
 * the binding in a static field. Later calls reuse that stored binding.
 */
namespace be.recipe.api.prescription
{
	using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;
	using IKVM.Runtime;
	using IKVM.Attributes;
	using CallerID = ikvm.@internal.CallerID;
	using ClassLiteral = ikvm.@internal.ClassLiteral;
	using System.Runtime.CompilerServices;
	using CountDownLatch = java.util.concurrent.CountDownLatch;
	using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;
	using Class = java.lang.Class;
	using Arrays = java.util.Arrays;
	using Collectors = java8.util.stream.Collectors;

	[NonNestedInnerClass("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$1"), NonNestedInnerClass("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$2"), NonNestedInnerClass("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$3"), NonNestedInnerClass("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$4"), NonNestedInnerClass("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$5")]
	public partial class PrefetchingPrescriptionServiceTest : java.lang.Object
	{
		/// <summary>
		/// Mockito mock of the combined interface that the wrapper delegates to. The tests cast it
		/// to both the prescriber and the executor ListPrescriptions.Command, so one mock stubs
		/// either listing.
		/// </summary>
		private PrescriptionService.Ciphering.Simplified target;
		/// <summary>
		/// Created with a count of 1, so a single countDown releases every thread waiting on it.
		/// Code outside the instance reaches it through latchOf.
		/// </summary>
		private CountDownLatch latch;

		/// <summary>
		/// Each of these static fields starts null and is filled on the first call of its helper.
		/// From then on the helper reuses it, so each library member is looked up once rather than
		/// on every call.
		/// </summary>
		internal static MH<Class, object> mockLookup;
		/// <summary>
		/// Caller context passed to every lookup below; callerID creates it on first use.
		/// </summary>
		[SpecialName]
		private static CallerID callerIdentity;
		internal static MH<Class, object> anyLookup;
		internal static MH<object, object> whenLookup;
		internal static MH<object, object, object> thenReturnLookup;
		internal static MHV<object, object> assertEqualsLookup;
		internal static MHV<bool> assertTrueLookup;
		internal static MH<object, object> verifyLookup;
		internal static MH<object, Class, object> thenThrowLookup;
		/// <summary>
		/// Class objects and constructors for the nested types named "$1" to "$5". They are
		/// resolved by name on first use, the same way as the library lookups.
		/// </summary>
		internal static Class undecipherableExecutableType;
		internal static MH<PrefetchingPrescriptionServiceTest, be.recipe.api.prescriber.ListPrescriptions.PartialResult, object> undecipherableExecutableConstructor;
		internal static MH<Class, object, System.Exception> assertThrowsLookup;
		internal static MH<object, object, object[], object> thenReturnVarargsLookup;
		internal static Class prescriberFirstAnswerType;
		internal static MH<PrefetchingPrescriptionServiceTest, object> prescriberFirstAnswerConstructor;
		internal static MH<object, object, object> thenAnswerLookup;
		internal static Class prescriberSecondAnswerType;
		internal static MH<PrefetchingPrescriptionServiceTest, object> prescriberSecondAnswerConstructor;
		internal static Class executorFirstAnswerType;
		internal static MH<PrefetchingPrescriptionServiceTest, object> executorFirstAnswerConstructor;
		internal static Class executorSecondAnswerType;
		internal static MH<PrefetchingPrescriptionServiceTest, object> executorSecondAnswerConstructor;

		/// <summary>
		/// JUnit Jupiter makes a new test instance for each test method by default, so every test
		/// gets its own target mock, wrapper and latch. ensureInitialized runs before the wrapper
		/// is constructed, and the wrapper is given the mock as the service it delegates to.
		/// </summary>
		[LineNumberTable(new byte[]{159, 167, 104, 102, 111, 246, 160, 177})]
		public PrefetchingPrescriptionServiceTest() : base()
		{
			target = (PrescriptionService.Ciphering.Simplified) mock(ClassLiteral<PrescriptionService.Ciphering.Simplified>.Value);
			PrefetchingPrescriptionServiceTest prefetchingPrescriptionServiceTest2 = this;
			be.recipe.api.prescription.PrefetchingPrescriptionService.ensureInitialized();
			prefetchingPrescriptionServiceTest2.service = new PrefetchingPrescriptionService(target);
			latch = new CountDownLatch(1);
		}

		/// <summary>
		/// Checks that the wrapper passes through both the item content and the hasMore and
		/// hasHidden flags it receives from the target.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 174, 255, 13, 70, 111, 230, 61, 198, 229, 
			59, 230, 70, 229, 56, 232, 76, 145, 127, 19, 
			107, 107
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsPrescriper_returnsResponseFromTarget()
		{
			// any(...) matches every ListPrescriptions argument, so the stub answers the empty
			// command built below.
			object stubbing = when((object)((be.recipe.api.prescriber.ListPrescriptions.Command) target).list((be.recipe.api.prescriber.ListPrescriptions) any(ClassLiteral<be.recipe.api.prescriber.ListPrescriptions>.Value)));
			// One item with ID "-" and content "t", wrapped with hasMore and hasHidden both set to
			// true. The assertions below expect the content list ["t"] and both flags to still be
			// true.
			object response = be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Simple[]{ be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Simple.response(Prescription.RID.prescriptionID("-")).content("t")}).hasMore(true)).hasHidden(true);
			thenReturn(stubbing, response);
			// The result comes from the wrapper, not from the target, so these assertions test
			// what the wrapper does with the target's answer.
			ListPrescriptions.PartialResult partialResult = service.list(new be.recipe.api.prescriber.ListPrescriptions());
			assertEquals((object) Arrays.asList(new string[]{ "t" }), partialResult.map(be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Simple.toPrescriptionContent()).stream().collect(Collectors.toList()));
			assertTrue(partialResult.hasMore());
			assertTrue(partialResult.hasHidden());
		}

		/// <summary>
		/// Checks that collecting the wrapper's result reads each item's content.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			4, 101, 107, 191, 10, 37, 37, 200, 159, 1,
			113
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsPrescriber_prefetchesTreatment()
		{
			// The mock is not stubbed for prescriptionContent, so Mockito's default answer is all
			// it returns. Only the fact that the call happens matters here.
			ListPrescriptions.Response.PlainText plainText = (ListPrescriptions.Response.PlainText) mock(ClassLiteral<ListPrescriptions.Response.PlainText>.Value);
			object stubbing = when((object)((be.recipe.api.prescriber.ListPrescriptions.Command) target).list((be.recipe.api.prescriber.ListPrescriptions) any(ClassLiteral<be.recipe.api.prescriber.ListPrescriptions>.Value)));
			object response = be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap((be.recipe.api.series.PartialResult) be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.prescriber.ListPrescriptions.Response.PlainText[]{ plainText}));
			thenReturn(stubbing, response);
			// verify(mock) without a count means exactly one call. The test therefore fails if
			// content is never read, and also if it is read twice.
			service.list(new be.recipe.api.prescriber.ListPrescriptions()).stream().collect(Collectors.toList());
			((ListPrescriptions.Response.PlainText) verify((object) plainText)).prescriptionContent();
		}

		/// <summary>
		/// Checks that one undecipherable item does not spoil its neighbours. The first and third
		/// items still give their content, and only reading the second one throws.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			18, 101, 107, 101, 107, 101, 139, 191, 18, 37,
			37, 168, 120, 122, 216, 146, 127, 6, 127, 13,
			253, 72
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsPrescriber_prefetchesTreatment_throwsUndecipherableExceptions()
		{
			// Three mocked items. They return "a", throw Undecipherable, and return "c", in that
			// order of position.
			ListPrescriptions.Response.PlainText plainText = (ListPrescriptions.Response.PlainText) mock(ClassLiteral<ListPrescriptions.Response.PlainText>.Value);
			ListPrescriptions.Response.PlainText plainText2 = (ListPrescriptions.Response.PlainText) mock(ClassLiteral<ListPrescriptions.Response.PlainText>.Value);
			ListPrescriptions.Response.PlainText plainText3 = (ListPrescriptions.Response.PlainText) mock(ClassLiteral<ListPrescriptions.Response.PlainText>.Value);
			object stubbing = when((object)((be.recipe.api.prescriber.ListPrescriptions.Command) target).list((be.recipe.api.prescriber.ListPrescriptions) any(ClassLiteral<be.recipe.api.prescriber.ListPrescriptions>.Value)));
			object response = be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap((be.recipe.api.series.PartialResult) be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.prescriber.ListPrescriptions.Response.PlainText[]{ plainText, plainText2, plainText3}));
			thenReturn(stubbing, response);
			thenReturn(when((object) plainText.prescriptionContent()), "a");
			// thenThrow with a class makes Mockito create and throw a new Cipher.Undecipherable
			// each time the second item's content is read.
			thenThrow(when((object) plainText2.prescriptionContent()), ClassLiteral<be.recipe.api.crypto.Cipher.Undecipherable>.Value);
			thenReturn(when((object) plainText3.prescriptionContent()), "c");
			// The wrapper gets the three items and may prefetch all of them, including the one
			// that throws. That must not make list itself fail.
			ListPrescriptions.PartialResult partialResult = service.list(new be.recipe.api.prescriber.ListPrescriptions());
			assertEquals("a", partialResult.stream().findFirst().map(be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Simple.toPrescriptionContent()).get());
			// skip(2L) jumps past the failing second item to the third, so the position of "c"
			// proves that the items keep their order.
			assertEquals("c", partialResult.stream().skip(2L).findFirst().map(be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Simple.toPrescriptionContent()).get());
			Class undecipherable = ClassLiteral<be.recipe.api.crypto.Cipher.Undecipherable>.Value;
			// Checks the class for the nested "$1" type before newUndecipherableExecutable builds
			// an instance from this test and the result.
			ByteCodeHelper.DynamicNewCheckOnly(undecipherableExecutableClass());
			// assertThrows runs the executable built from the result and passes only if it throws
			// Undecipherable, the type the second item was stubbed with.
			assertThrows(undecipherable, newUndecipherableExecutable(this, partialResult));
		}

		/// <summary>
		/// Checks that each item's content is read from the target once and cached.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			51, 101, 107, 191, 10, 37, 37, 168, 159, 9,
			110, 112, 116, 234, 61, 197
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsPrescriber_cachesTreatment()
		{
			ListPrescriptions.Response.PlainText plainText = (ListPrescriptions.Response.PlainText) mock(ClassLiteral<ListPrescriptions.Response.PlainText>.Value);
			object stubbing = when((object)((be.recipe.api.prescriber.ListPrescriptions.Command) target).list((be.recipe.api.prescriber.ListPrescriptions) any(ClassLiteral<be.recipe.api.prescriber.ListPrescriptions>.Value)));
			object response = be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap((be.recipe.api.series.PartialResult) be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.prescriber.ListPrescriptions.Response.PlainText[]{ plainText}));
			thenReturn(stubbing, response);
			// The first read returns "x" and every later read returns "-". If the wrapper read the
			// content again while mapping, the list would be ["-"] instead of ["x"].
			thenReturn(when((object) plainText.prescriptionContent()), "x", new string[]{ "-"});
			assertEquals(Arrays.asList(new string[]{ "x" }), service.list(new be.recipe.api.prescriber.ListPrescriptions()).map(be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Simple.toPrescriptionContent()).stream().collect(Collectors.toList()));
		}

		/// <summary>
		/// Checks that item content is fetched in parallel. Each mocked item's content answer comes
		/// from a nested type built with this test instance.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			67, 101, 107, 101, 107, 191, 14, 37, 37, 168,
			123, 232, 72, 123, 232, 76, 127, 1
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsPrescriber_prefetchesTreatmentInParallel()
		{
			ListPrescriptions.Response.PlainText plainText = (ListPrescriptions.Response.PlainText) mock(ClassLiteral<ListPrescriptions.Response.PlainText>.Value);
			ListPrescriptions.Response.PlainText plainText2 = (ListPrescriptions.Response.PlainText) mock(ClassLiteral<ListPrescriptions.Response.PlainText>.Value);
			object stubbing = when((object)((be.recipe.api.prescriber.ListPrescriptions.Command) target).list((be.recipe.api.prescriber.ListPrescriptions) any(ClassLiteral<be.recipe.api.prescriber.ListPrescriptions>.Value)));
			object response = be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap((be.recipe.api.series.PartialResult) be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.prescriber.ListPrescriptions.Response.PlainText[]{ plainText, plainText2}));
			thenReturn(stubbing, response);
			// Each when(...) must wrap a call on the mock that is about to be stubbed. The answer
			// is then attached to that ongoing stubbing with thenAnswer.
			object firstStubbing = when((object) plainText.prescriptionContent());
			// Checks the "$2" class before newPrescriberFirstAnswer builds an instance. The second
			// item repeats this with "$3".
			ByteCodeHelper.DynamicNewCheckOnly(prescriberFirstAnswerClass());
			thenAnswer(firstStubbing, newPrescriberFirstAnswer(this));
			object secondStubbing = when((object) plainText2.prescriptionContent());
			ByteCodeHelper.DynamicNewCheckOnly(prescriberSecondAnswerClass());
			thenAnswer(secondStubbing, newPrescriberSecondAnswer(this));
			// Collecting the result makes the wrapper read both items, which triggers both
			// answers. Nothing is asserted beyond completing without an exception.
			service.list(new be.recipe.api.prescriber.ListPrescriptions()).stream().collect(Collectors.toList());
		}

		/// <summary>
		/// Checks that a result can be streamed more than once. A Java stream cannot be reused, so
		/// each stream() call must give a fresh one.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			102, 223, 0, 5, 37, 232, 69, 107, 134, 113,
			113
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsPrescriber_streamMultipleTimes()
		{
			object stubbing = when((object)((be.recipe.api.prescriber.ListPrescriptions.Command) target).list((be.recipe.api.prescriber.ListPrescriptions) any(ClassLiteral<be.recipe.api.prescriber.ListPrescriptions>.Value)));
			// Empty series wrapped as a prescriber result. Being empty keeps the test focused on
			// streaming twice, not on any item content.
			object response = be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(be.recipe.api.series.PartialResult.Simple.empty());
			thenReturn(stubbing, response);
			ListPrescriptions.PartialResult partialResult = service.list(new be.recipe.api.prescriber.ListPrescriptions());
			partialResult.stream().collect(Collectors.toList());
			// The second collect on the same result is what the test is about; it passes only if
			// this line does not throw.
			partialResult.stream().collect(Collectors.toList());
		}

		/// <summary>
		/// Executor version of the pass-through check. Unlike the prescriber side, the target's
		/// series is returned without a wrap call, and there are no hasMore or hasHidden checks.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			117, 191, 13, 53, 37, 168, 110, 144, 101, 106,
			101, 234, 58, 229, 71
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsExecutor_returnsResponseFromTarget()
		{
			// The same target mock, cast to the executor command this time, so the stub covers
			// only the executor list overload.
			object stubbing = when((object)((be.recipe.api.executor.ListPrescriptions.Command) target).list((be.recipe.api.executor.ListPrescriptions) any(ClassLiteral<be.recipe.api.executor.ListPrescriptions>.Value)));
			object response = be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.executor.ListPrescriptions.Response.PlainText[]{ be.recipe.api.executor.ListPrescriptions.Response.Encrypted.Simple.response(Prescription.RID.prescriptionID("-")).prescriptionContent("t")});
			thenReturn(stubbing, response);
			// The executor side maps with toContent rather than toPrescriptionContent. It expects
			// ["t"], taken from the single item built above.
			assertEquals(Arrays.asList(new string[]{ "t" }), service.list(new be.recipe.api.executor.ListPrescriptions()).map(be.recipe.api.executor.ListPrescriptions.Response.PlainText.Simple.toContent()).stream().collect(Collectors.toList()));
		}

		/// <summary>
		/// Executor version of the prefetch check. verify again means exactly one read of the
		/// unstubbed item's content.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 68, 112, 159, 23, 159, 1, 113
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsExecutor_prefetchesTreatment()
		{
			be.recipe.api.executor.ListPrescriptions.Response.PlainText plainText = (be.recipe.api.executor.ListPrescriptions.Response.PlainText) mock(ClassLiteral<be.recipe.api.executor.ListPrescriptions.Response.PlainText>.Value);
			object stubbing = when((object)((be.recipe.api.executor.ListPrescriptions.Command) target).list((be.recipe.api.executor.ListPrescriptions) any(ClassLiteral<be.recipe.api.executor.ListPrescriptions>.Value)));
			// The plain series is handed back unwrapped, as the executor command returns it.
			object response = be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.executor.ListPrescriptions.Response.PlainText[]{ plainText});
			thenReturn(stubbing, response);
			service.list(new be.recipe.api.executor.ListPrescriptions()).stream().collect(Collectors.toList());
			((be.recipe.api.executor.ListPrescriptions.Response.PlainText) verify((object) plainText)).prescriptionContent();
		}

		/// <summary>
		/// Executor version of the cache check, using the same "x" then "-" stubbing. If the
		/// content were read a second time, the list would hold "-".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 78, 112, 127, 23, 159, 9, 110, 144, 101,
			106, 101, 234, 58, 229, 71
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsExecutor_cachesTreatment()
		{
			be.recipe.api.executor.ListPrescriptions.Response.PlainText plainText = (be.recipe.api.executor.ListPrescriptions.Response.PlainText) mock(ClassLiteral<be.recipe.api.executor.ListPrescriptions.Response.PlainText>.Value);
			object stubbing = when((object)((be.recipe.api.executor.ListPrescriptions.Command) target).list((be.recipe.api.executor.ListPrescriptions) any(ClassLiteral<be.recipe.api.executor.ListPrescriptions>.Value)));
			object response = be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.executor.ListPrescriptions.Response.PlainText[]{ plainText});
			thenReturn(stubbing, response);
			// Reads after the first return "-", so the expected ["x"] shows that the content was
			// read only once.
			thenReturn(when((object) plainText.prescriptionContent()), "x", new string[]{ "-"});
			assertEquals(Arrays.asList(new string[]{ "x" }), service.list(new be.recipe.api.executor.ListPrescriptions()).map(be.recipe.api.executor.ListPrescriptions.Response.PlainText.Simple.toContent()).stream().collect(Collectors.toList()));
		}

		/// <summary>
		/// Executor version of the parallel prefetch check. Its two answers come from the nested
		/// "$4" and "$5" types, each built with this test instance.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 95, 112, 112, 127, 27, 123, 232, 72, 123,
			232, 76, 127, 1
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsExecutor_prefetchesTreatmentInParallel()
		{
			be.recipe.api.executor.ListPrescriptions.Response.PlainText plainText = (be.recipe.api.executor.ListPrescriptions.Response.PlainText) mock(ClassLiteral<be.recipe.api.executor.ListPrescriptions.Response.PlainText>.Value);
			be.recipe.api.executor.ListPrescriptions.Response.PlainText plainText2 = (be.recipe.api.executor.ListPrescriptions.Response.PlainText) mock(ClassLiteral<be.recipe.api.executor.ListPrescriptions.Response.PlainText>.Value);
			object stubbing = when((object)((be.recipe.api.executor.ListPrescriptions.Command) target).list((be.recipe.api.executor.ListPrescriptions) any(ClassLiteral<be.recipe.api.executor.ListPrescriptions>.Value)));
			object response = be.recipe.api.series.PartialResult.Simple.of(new be.recipe.api.executor.ListPrescriptions.Response.PlainText[]{ plainText, plainText2});
			thenReturn(stubbing, response);
			object firstStubbing = when((object) plainText.prescriptionContent());
			ByteCodeHelper.DynamicNewCheckOnly(executorFirstAnswerClass());
			thenAnswer(firstStubbing, newExecutorFirstAnswer(this));
			object secondStubbing = when((object) plainText2.prescriptionContent());
			ByteCodeHelper.DynamicNewCheckOnly(executorSecondAnswerClass());
			thenAnswer(secondStubbing, newExecutorSecondAnswer(this));
			// Collecting triggers both answers through the wrapper, and the test passes if this
			// completes without an exception.
			service.list(new be.recipe.api.executor.ListPrescriptions()).stream().collect(Collectors.toList());
		}

		/// <summary>
		/// Executor version of the stream-twice check. The result is the plain series type returned
		/// by the executor list overload.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 125, 127, 0, 141, 107, 134, 113, 113
		})]
		[DynamicAnnotation(new object[]{(byte) 64, "Lorg/junit/jupiter/api/Test;"})]
		public virtual void listAsExecutor_streamMultipleTimes()
		{
			object stubbing = when((object)((be.recipe.api.executor.ListPrescriptions.Command) target).list((be.recipe.api.executor.ListPrescriptions) any(ClassLiteral<be.recipe.api.executor.ListPrescriptions>.Value)));
			// An empty series with no wrapping, matching what the executor command returns.
			object response = be.recipe.api.series.PartialResult.Simple.empty();
			thenReturn(stubbing, response);
			be.recipe.api.series.PartialResult partialResult = service.list(new be.recipe.api.executor.ListPrescriptions());
			partialResult.stream().collect(Collectors.toList());
			partialResult.stream().collect(Collectors.toList());
		}

		/// <summary>
		/// Static accessor that gives code outside the instance the test's latch.
		/// </summary>
		[ModifiersAttribute(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic), LineNumberTable(25)]
		internal static CountDownLatch latchOf(PrefetchingPrescriptionServiceTest test)
		{
			return test.latch;
		}

		/// <summary>
		/// Creates a Mockito mock of the given class. The Mockito member is looked up on the first
		/// call only, and the returned object is cast by the caller.
		/// </summary>
		internal static object mock(Class type)
		{
			if ((object)mockLookup == null)
			{
				mockLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<Class, object>>(6, "org.mockito.Mockito", "mock", "(Ljava.lang.Class;)Ljava.lang.Object;", callerID());
			}
			return mockLookup.Invoke(type);
		}

		/// <summary>
		/// Returns one shared CallerIdentity, created on first use, that every lookup gets as its
		/// caller context.
		/// </summary>
		[SpecialName]
		private static CallerID callerID()
		{
			if ((object)callerIdentity == null)
			{
				callerIdentity = new PrefetchingPrescriptionServiceTest.CallerIdentity();
			}
			return callerIdentity;
		}

		/// <summary>
		/// Mockito argument matcher that accepts any value of the given type. It must be used
		/// inside a when(...) stub call.
		/// </summary>
		internal static object any(Class type)
		{
			if ((object)anyLookup == null)
			{
				anyLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<Class, object>>(6, "org.mockito.ArgumentMatchers", "any", "(Ljava.lang.Class;)Ljava.lang.Object;", callerID());
			}
			return anyLookup.Invoke(type);
		}

		/// <summary>
		/// Starts a Mockito stubbing from the value of a call just made on a mock. The returned
		/// ongoing stubbing is passed to thenReturn, thenThrow or thenAnswer.
		/// </summary>
		internal static object when(object methodCall)
		{
			if ((object)whenLookup == null)
			{
				whenLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, object>>(6, "org.mockito.Mockito", "when", "(Ljava.lang.Object;)Lorg.mockito.stubbing.OngoingStubbing;", callerID());
			}
			return whenLookup.Invoke(methodCall);
		}

		/// <summary>
		/// Single-value thenReturn: the stubbed call returns the value every time.
		/// </summary>
		internal static object thenReturn(object stubbing, object value)
		{
			if ((object)thenReturnLookup == null)
			{
				thenReturnLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, object, object>>(9, "org.mockito.stubbing.OngoingStubbing", "thenReturn", "(Ljava.lang.Object;)Lorg.mockito.stubbing.OngoingStubbing;", callerID());
			}
			return thenReturnLookup.Invoke(stubbing, value);
		}

		/// <summary>
		/// JUnit equality assertion, with the expected value first. It throws an assertion error
		/// when the two values are not equal.
		/// </summary>
		internal static void assertEquals(object expected, object actual)
		{
			if ((object)assertEqualsLookup == null)
			{
				assertEqualsLookup = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(6, "org.junit.jupiter.api.Assertions", "assertEquals", "(Ljava.lang.Object;Ljava.lang.Object;)V", callerID());
			}
			assertEqualsLookup.Invoke(expected, actual);
		}

		internal static void assertTrue(bool condition)
		{
			if ((object)assertTrueLookup == null)
			{
				assertTrueLookup = ByteCodeHelper.DynamicBinderMemberLookup<MHV<bool>>(6, "org.junit.jupiter.api.Assertions", "assertTrue", "(Z)V", callerID());
			}
			assertTrueLookup.Invoke(condition);
		}

		/// <summary>
		/// Returns Mockito's verification proxy for the mock. A method call on that proxy checks
		/// that the same call happened exactly once.
		/// </summary>
		internal static object verify(object mock)
		{
			if ((object)verifyLookup == null)
			{
				verifyLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, object>>(6, "org.mockito.Mockito", "verify", "(Ljava.lang.Object;)Ljava.lang.Object;", callerID());
			}
			return verifyLookup.Invoke(mock);
		}

		/// <summary>
		/// Stubs the call to throw a new instance of the given exception type.
		/// </summary>
		internal static object thenThrow(object stubbing, Class exceptionType)
		{
			if ((object)thenThrowLookup == null)
			{
				thenThrowLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, Class, object>>(9, "org.mockito.stubbing.OngoingStubbing", "thenThrow", "(Ljava.lang.Class;)Lorg.mockito.stubbing.OngoingStubbing;", callerID());
			}
			return thenThrowLookup.Invoke(stubbing, exceptionType);
		}

		/// <summary>
		/// Resolves the "$1" nested type by name once and returns the stored Class after that.
		/// </summary>
		internal static Class undecipherableExecutableClass()
		{
			if ((object)undecipherableExecutableType == null)
			{
				undecipherableExecutableType = ByteCodeHelper.DynamicClassLiteral("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$1", callerID());
			}
			return undecipherableExecutableType;
		}

		/// <summary>
		/// Builds the "$1" type through its constructor, which takes the test and the prescriber
		/// result, and returns it as the executable for assertThrows.
		/// </summary>
		internal static object newUndecipherableExecutable(PrefetchingPrescriptionServiceTest test, be.recipe.api.prescriber.ListPrescriptions.PartialResult partialResult)
		{
			if ((object)undecipherableExecutableConstructor == null)
			{
				undecipherableExecutableConstructor = ByteCodeHelper.DynamicBinderMemberLookup<MH<PrefetchingPrescriptionServiceTest, be.recipe.api.prescriber.ListPrescriptions.PartialResult, object>>(8, "be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$1", "<init>", "(Lbe.recipe.api.prescription.PrefetchingPrescriptionServiceTest;Lbe.recipe.api.prescriber.ListPrescriptions$PartialResult;)V", callerID());
			}
			return undecipherableExecutableConstructor.Invoke(test, partialResult);
		}

		/// <summary>
		/// JUnit assertThrows bound to the (Class, Executable) form. It runs the executable,
		/// requires a throw of the expected type, and returns the caught exception.
		/// </summary>
		internal static System.Exception assertThrows(Class expectedType, object executable)
		{
			if ((object)assertThrowsLookup == null)
			{
				assertThrowsLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<Class, object, System.Exception>>(6, "org.junit.jupiter.api.Assertions", "assertThrows", "(Ljava.lang.Class;Lorg.junit.jupiter.api.function.Executable;)Ljava.lang.Throwable;", callerID());
			}
			return assertThrowsLookup.Invoke(expectedType, executable);
		}

		/// <summary>
		/// Varargs thenReturn: the first call returns the value, later calls return the values
		/// array in order, and the last entry repeats after that. With "x" and {"-"}, the calls
		/// give "x", "-", "-", and so on.
		/// </summary>
		internal static object thenReturn(object stubbing, object value, object[] values)
		{
			if ((object)thenReturnVarargsLookup == null)
			{
				thenReturnVarargsLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, object, object[], object>>(9, "org.mockito.stubbing.OngoingStubbing", "thenReturn", "(Ljava.lang.Object;[Ljava.lang.Object;)Lorg.mockito.stubbing.OngoingStubbing;", callerID());
			}
			return thenReturnVarargsLookup.Invoke(stubbing, value, values);
		}

		/// <summary>
		/// Resolves the "$2" nested type once, for the first prescriber item's answer.
		/// </summary>
		internal static Class prescriberFirstAnswerClass()
		{
			if ((object)prescriberFirstAnswerType == null)
			{
				prescriberFirstAnswerType = ByteCodeHelper.DynamicClassLiteral("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$2", callerID());
			}
			return prescriberFirstAnswerType;
		}

		/// <summary>
		/// Builds the "$2" type through its one-argument constructor, which takes the test
		/// instance.
		/// </summary>
		internal static object newPrescriberFirstAnswer(PrefetchingPrescriptionServiceTest test)
		{
			if ((object)prescriberFirstAnswerConstructor == null)
			{
				prescriberFirstAnswerConstructor = ByteCodeHelper.DynamicBinderMemberLookup<MH<PrefetchingPrescriptionServiceTest, object>>(8, "be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$2", "<init>", "(Lbe.recipe.api.prescription.PrefetchingPrescriptionServiceTest;)V", callerID());
			}
			return prescriberFirstAnswerConstructor.Invoke(test);
		}

		/// <summary>
		/// Attaches a Mockito Answer, so each stubbed call runs the answer's code instead of
		/// returning a fixed value.
		/// </summary>
		internal static object thenAnswer(object stubbing, object answer)
		{
			if ((object)thenAnswerLookup == null)
			{
				thenAnswerLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, object, object>>(9, "org.mockito.stubbing.OngoingStubbing", "thenAnswer", "(Lorg.mockito.stubbing.Answer;)Lorg.mockito.stubbing.OngoingStubbing;", callerID());
			}
			return thenAnswerLookup.Invoke(stubbing, answer);
		}

		/// <summary>
		/// Resolves the "$3" nested type once; newPrescriberSecondAnswer builds it with the test
		/// instance.
		/// </summary>
		internal static Class prescriberSecondAnswerClass()
		{
			if ((object)prescriberSecondAnswerType == null)
			{
				prescriberSecondAnswerType = ByteCodeHelper.DynamicClassLiteral("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$3", callerID());
			}
			return prescriberSecondAnswerType;
		}

		internal static object newPrescriberSecondAnswer(PrefetchingPrescriptionServiceTest test)
		{
			if ((object)prescriberSecondAnswerConstructor == null)
			{
				prescriberSecondAnswerConstructor = ByteCodeHelper.DynamicBinderMemberLookup<MH<PrefetchingPrescriptionServiceTest, object>>(8, "be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$3", "<init>", "(Lbe.recipe.api.prescription.PrefetchingPrescriptionServiceTest;)V", callerID());
			}
			return prescriberSecondAnswerConstructor.Invoke(test);
		}

		/// <summary>
		/// Resolves the "$4" nested type once; newExecutorFirstAnswer builds it for the first
		/// executor item.
		/// </summary>
		internal static Class executorFirstAnswerClass()
		{
			if ((object)executorFirstAnswerType == null)
			{
				executorFirstAnswerType = ByteCodeHelper.DynamicClassLiteral("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$4", callerID());
			}
			return executorFirstAnswerType;
		}

		internal static object newExecutorFirstAnswer(PrefetchingPrescriptionServiceTest test)
		{
			if ((object)executorFirstAnswerConstructor == null)
			{
				executorFirstAnswerConstructor = ByteCodeHelper.DynamicBinderMemberLookup<MH<PrefetchingPrescriptionServiceTest, object>>(8, "be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$4", "<init>", "(Lbe.recipe.api.prescription.PrefetchingPrescriptionServiceTest;)V", callerID());
			}
			return executorFirstAnswerConstructor.Invoke(test);
		}

		/// <summary>
		/// Resolves the "$5" nested type once; newExecutorSecondAnswer builds it for the second
		/// executor item.
		/// </summary>
		internal static Class executorSecondAnswerClass()
		{
			if ((object)executorSecondAnswerType == null)
			{
				executorSecondAnswerType = ByteCodeHelper.DynamicClassLiteral("be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$5", callerID());
			}
			return executorSecondAnswerType;
		}

		internal static object newExecutorSecondAnswer(PrefetchingPrescriptionServiceTest test)
		{
			if ((object)executorSecondAnswerConstructor == null)
			{
				executorSecondAnswerConstructor = ByteCodeHelper.DynamicBinderMemberLookup<MH<PrefetchingPrescriptionServiceTest, object>>(8, "be.recipe.api.prescription.PrefetchingPrescriptionServiceTest$5", "<init>", "(Lbe.recipe.api.prescription.PrefetchingPrescriptionServiceTest;)V", callerID());
			}
			return executorSecondAnswerConstructor.Invoke(test);
		}

		/// <summary>
		/// Empty CallerID subtype. callerID creates its single instance to stand as the caller
		/// context for every lookup.
		/// </summary>
		private sealed class CallerIdentity : CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
