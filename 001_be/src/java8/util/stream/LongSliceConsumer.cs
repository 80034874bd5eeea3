/*
 * Supplies one shared LongConsumer whose accept forwards each long to the static
 * SliceSpliterator.OfLong.dgf. The static constructor creates the single instance, and getInstance
 * returns that object on every call. The class has no instance fields, so one object serves every
 * caller.
 */
using System;


using In = java8.util.function.Consumer;


using BooleanSupplier = java8.util.function.BooleanSupplier;
using Optional = java8.util.Optional;
using Spliterator = java8.util.Spliterator;
using LongConsumer = java8.util.function.LongConsumer;
using IKVM.Attributes;
using System.Runtime.CompilerServices;





namespace java8.util.stream
{
		[SourceFile(null)]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Synthetic)]
		internal sealed class LongSliceConsumer : global::java.lang.Object, java8.util.function.LongConsumer
		{
[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
private static LongSliceConsumer instance;
[MethodImpl(MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
public static void initialize()
{
}
[MethodImpl(MethodImplOptions.NoInlining)]
private LongSliceConsumer()
{
}
[MethodImpl(MethodImplOptions.NoInlining)]
public void accept(long value)
{
StreamSpliterators.SliceSpliterator.OfLong.dgf(value);
}
static LongSliceConsumer()
{
instance = new LongSliceConsumer();
}
/// <summary>
/// Does not return null, because the static constructor has set instance before this method can
/// run.
/// </summary>
public static LongConsumer getInstance()
{
return instance;
}
}
}
