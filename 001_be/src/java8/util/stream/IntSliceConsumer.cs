/*
 * Supplies one shared IntConsumer whose accept forwards each int to the static
 * SliceSpliterator.OfInt.cmh. The static constructor builds the single instance, and getInstance
 * returns that same object on every call. The class has no instance fields, so all callers can
 * share it.
 */
using System;


using In = java8.util.function.Consumer;


using BooleanSupplier = java8.util.function.BooleanSupplier;
using Optional = java8.util.Optional;
using Spliterator = java8.util.Spliterator;
using LongConsumer = java8.util.function.LongConsumer;
using IntConsumer = java8.util.function.IntConsumer;
using IKVM.Attributes;
using System.Runtime.CompilerServices;





namespace java8.util.stream
{
		[SourceFile(null)]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Synthetic)]
		internal sealed class IntSliceConsumer : global::java.lang.Object, java8.util.function.IntConsumer
		{
[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
private static IntSliceConsumer instance;
[MethodImpl(MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
public static void initialize()
{
}
[MethodImpl(MethodImplOptions.NoInlining)]
private IntSliceConsumer()
{
}
[MethodImpl(MethodImplOptions.NoInlining)]
public void accept(int value)
{
StreamSpliterators.SliceSpliterator.OfInt.cmh(value);
}
static IntSliceConsumer()
{
instance = new IntSliceConsumer();
}
/// <summary>
/// Does not return null, because the static constructor assigns instance before any static member
/// is first used.
/// </summary>
public static IntConsumer getInstance()
{
return instance;
}
}
}
