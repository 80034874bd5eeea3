/*
 * Adapts a StreamSpliterators.DoubleWrappingSpliterator to BooleanSupplier. create stores the
 * spliterator in a new instance, and each getAsBoolean call passes that stored spliterator to
 * DoubleWrappingSpliterator.cao and returns its answer unchanged.
 */
using System;


using In = java8.util.function.Consumer;


using BooleanSupplier = java8.util.function.BooleanSupplier;
using Optional = java8.util.Optional;
using Spliterator = java8.util.Spliterator;
using IKVM.Attributes;
using System.Runtime.CompilerServices;





namespace java8.util.stream
{
		[SourceFile(null)]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Synthetic)]
		internal sealed class DoubleWrappingAdvanceSupplier : global::java.lang.Object, java8.util.function.BooleanSupplier
		{
/// <summary>
/// Assigned once in the constructor and never changed, so every getAsBoolean call on one instance
/// works on the same spliterator object.
/// </summary>
[Modifiers(Modifiers.Private | Modifiers.Final)]
private StreamSpliterators.DoubleWrappingSpliterator wrappingSpliterator;
[MethodImpl(MethodImplOptions.NoInlining)]
private DoubleWrappingAdvanceSupplier(StreamSpliterators.DoubleWrappingSpliterator spliterator)
{
wrappingSpliterator = spliterator;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public bool getAsBoolean()
{
return StreamSpliterators.DoubleWrappingSpliterator.cao(wrappingSpliterator);
}
/// <summary>
/// The only way to obtain an instance, since the constructor is private. Each call builds a new
/// supplier.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static BooleanSupplier create(StreamSpliterators.DoubleWrappingSpliterator spliterator)
{
return new DoubleWrappingAdvanceSupplier(spliterator);
}
}
}
