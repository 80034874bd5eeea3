/*
 * SSIN is a string value type whose instances are created only through the static ssin method,
 * because both constructors are non-public. ssin passes the raw string to
 * ExtendableString.construct together with a Factory. The Factory's apply method turns a string
 * into a new SSIN. The result of construct is cast to SSIN, so construct must return an SSIN
 * instance or the cast throws InvalidCastException.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using java8.util.function;
using be.recipe.api.text;


namespace be.recipe.api
{
	public class SSIN : ExtendableString
	{




		/// <summary>
		/// The Factory argument is ignored. This overload only forwards to the private constructor
		/// so that the nested Factory can create instances.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		[LineNumberTable(6)]
		internal SSIN(string value, SSIN.Factory factory) : this(value)
		{
		}

		[LineNumberTable(new byte[] { 159, 150, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private SSIN(string value) : base(value)
		{
		}

		[LineNumberTable(12)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static SSIN ssin(string ssin)
		{
			return (SSIN)ExtendableString.construct(ssin, new SSIN.Factory());
		}

		[SourceFile("SSIN.java")]
		[SpecialName]
		[InnerClass(null, 0)]
		[Implements(new string[] { "java8.util.function.Function" })]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/SSIN;>;")]
		[EnclosingMethod(null, "ssin", "(Ljava.lang.String;)Lbe.recipe.api.SSIN;")]
		internal class Factory : java.lang.Object, Function
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(17)]
			public virtual SSIN apply(string value)
			{
				// Null is enough here because the second argument only selects the accessible
				// constructor overload.
				return new SSIN(value, (SSIN.Factory)null);
			}

			[LineNumberTable(14)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Factory()
			{
			}

			[LineNumberTable(14)]
			[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object apply(object value)
			{
				// The untyped overload lets Factory serve as a java8 Function. It casts to string,
				// so an argument of any other type throws InvalidCastException.
				return apply((string)value);
			}
		}
	}
}
