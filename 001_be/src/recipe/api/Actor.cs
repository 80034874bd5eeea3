/*
 * Gives actors a string-based identifier type. Actor.ID extends ExtendableString, and instances
 * come from actorID, which passes the raw string and a small function object to
 * ExtendableString.construct.
 */
using System;

namespace be.recipe.api
{
	using MethodImpl = global::System.Runtime.CompilerServices.MethodImplAttribute;
	using MethodImplOptions = global::System.Runtime.CompilerServices.MethodImplOptions;
	using Function = global::java8.util.function.Function;
	using Serializable = global::java.io.Serializable;

	using LineNumberTableAttribute = global::IKVM.Attributes.LineNumberTableAttribute;
	using ExtendableString = global::be.recipe.api.text.ExtendableString;
	public interface Actor
	{
        public class ID : global::be.recipe.api.text.ExtendableString{
	[MethodImpl(MethodImplOptions.NoInlining)]
	[LineNumberTable(new byte[] {
		159, 151, 105
	})]
	protected internal ID(string value) : base(value)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[LineNumberTable(13)]
	public static Actor.ID actorID(string value)
	{
		return (Actor.ID)(object)ExtendableString.construct(value, new Actor.ID.es());
	}

	/// <summary>
	/// Function object handed to construct: it turns a string into a new Actor.ID through the
	/// protected constructor.
	/// </summary>
	internal class es : global::java.lang.Object, Function
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(13)]
		internal es()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(16)]
		public virtual ID apply(string a)
		{
			return new Actor.ID(a);
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(13)]
		public virtual object apply(object a)
		{
			// Untyped overload reached through the Function interface. It casts its argument to
			// string, so a non-string input throws, then delegates to the typed apply.
			return this.apply((string)a);
		}
	}
}
        }
}
