/*
 * Describes how a series is sorted: an enum attribute paired with an ascending or descending
 * Order. sortedBy starts with ascending, and order swaps the direction by building a new instance
 * with the same attribute, so an instance never changes after construction.
 */
using System;

using Object = java.lang.Object;

namespace be.recipe.api.series
{
	///<signature value="&lt;T:Ljava/lang/Enum&lt;*&gt;;&gt;Ljava/lang/Object;"/>
	public class SortedBy : Object
	{
		public readonly java.lang.Enum attribute;
		public readonly SortedBy.Order sortOrder;
		//
		///<signature value="(TT;Lbe/recipe/api/series/SortedBy$Order;)V"/>
		SortedBy (java.lang.Enum attribute, Order order)
		{
			this.attribute = attribute;
			this.sortOrder = order;
		}
		

		///<signature value="&lt;T:Ljava/lang/Enum&lt;*&gt;;&gt;(TT;)Lbe/recipe/api/series/SortedBy&lt;TT;&gt;;"/>
		public static SortedBy sortedBy (java.lang.Enum attribute)
		{
			return new SortedBy (attribute, Order.ascending);
		}

		///<signature value="(Lbe/recipe/api/series/SortedBy$Order;)Lbe/recipe/api/series/SortedBy&lt;TT;&gt;;"/>
		public virtual SortedBy order (Order order)
		{
			// Builds a new object instead of changing this one, so a SortedBy shared elsewhere
			// keeps its order.
			return new SortedBy (this.attribute, order);
		}

		/// <summary>
		/// Order defines the order in which items are sorted
		/// </summary>
		[Serializable]
		///<signature value="Ljava/lang/Enum&lt;Lbe/recipe/api/series/SortedBy$Order;&gt;;"/>
		public sealed class Order : java.lang.Enum
		{
			public static readonly Order ascending = new Order ("ascending", 0);
			public static readonly Order descending = new Order ("descending", 1);

			/// <summary>
			/// Declared after ascending and descending because static initializers run in text
			/// order; placed earlier, it would hold nulls.
			/// </summary>
			private static readonly Order[] all = new Order[] { ascending, descending };

			private Order (string name, int ordinal) : base (name, ordinal)
			{
			}

			public static Order[] values ()
			{
				// Returns a copy so callers cannot overwrite the shared array.
				return (Order[]) all.Clone ();
			}

			public static Order valueOf (string name)
			{
				// Looks up a constant by its exact name, e.g. "descending" gives descending.
				return (Order) (object) java.lang.Enum.valueOf (ikvm.@internal.ClassLiteral<Order>.Value, name);
			}
		}
	}
}
