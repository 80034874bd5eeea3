/*
 * Tests that an ExtendableString subclass takes its text form and its equality from the string it
 * wraps, using TestMessage as the smallest possible subclass.
 */
using IKVM.Attributes;
using java.lang;
using org.junit.jupiter.api;
namespace be.recipe.api.text
{
	public class ExtendableStringTest : Object
	{
		[LineNumberTable(8)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExtendableStringTest()
		{
		}

		[LineNumberTable(new byte[] {159, 153, 121})]
		[DynamicAnnotation(new object[] {(byte)64, "Lorg/junit/jupiter/api/Test;"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void toString_delegatesTo_internalString()
		{
			Assertions.assertEquals((object)"x", (object)((ExtendableString)new TestMessage("x")).toString());
		}

		[LineNumberTable(new byte[] {159, 158, 116, 121, 121, 121})]
		[DynamicAnnotation(new object[] {(byte)64, "Lorg/junit/jupiter/api/Test;"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void equals_delegatesTo_internalString()
		{
			// Equality holds only between wrapped values: a TestMessage never equals a plain
			// String with the same text, and two TestMessages are equal only when their texts
			// match.
			Assertions.assertNotEquals((object)new TestMessage("x"), (object)"x");
			Assertions.assertNotEquals((object)new TestMessage("x"), (object)new TestMessage("y"));
			Assertions.assertEquals((object)new TestMessage("x"), (object)new TestMessage("x"));
			Assertions.assertEquals((object)new TestMessage("x"), (object)new TestMessage("x"));
		}

		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class TestMessage : ExtendableString
		{
			[LineNumberTable(new byte[] {159, 166, 105})]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public TestMessage(string paramString) : base(paramString)
			{
			}
		}
	}
}
