/*
 * Supplies one shared IntFunction whose apply passes its int argument to WhileOps.cbg and returns
 * that result as an object. The static constructor creates the single instance, and getInstance
 * hands out that same object on every call. The class has no instance fields, so callers share it.
 */
using System;


using In = java8.util.function.Consumer;


using BooleanSupplier = java8.util.function.BooleanSupplier;
using Optional = java8.util.Optional;
using Spliterator = java8.util.Spliterator;
using IntFunction = java8.util.function.IntFunction;
using IKVM.Attributes;
using System.Runtime.CompilerServices;





namespace java8.util.stream
{
		[SourceFile(null)]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Synthetic)]
		internal sealed class WhileOpsIntFunction : global::java.lang.Object, java8.util.function.IntFunction
		{
[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
private static WhileOpsIntFunction instance;
[MethodImpl(MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
public static void initialize()
{
}
[MethodImpl(MethodImplOptions.NoInlining)]
private WhileOpsIntFunction()
{
}
/// <summary>
/// The size value reaches WhileOps.cbg unchanged, with no range check here.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public object apply(int size)
{
return WhileOps.cbg(size);
}
static WhileOpsIntFunction()
{
instance = new WhileOpsIntFunction();
}
public static IntFunction getInstance()
{
return instance;
}
}
}
