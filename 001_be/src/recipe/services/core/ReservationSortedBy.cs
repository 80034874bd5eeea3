/*
 * Holds an ordered list of sort keys, each a SortedBy that pairs a ReservationAttribute with a
 * SortOrder, written as two required XML attributes. getSortedBy creates the list on demand, and
 * getSortedBies returns that same list, so entries added through either getter land in one place.
 * There is no setter, so callers fill the live list, which keeps insertion order.
 */
namespace be.recipe.services.core
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = @"ReservationSortedBy", propOrder = new string[] { "sortedBy" })]
	public class ReservationSortedBy : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/core/ReservationSortedBy$SortedBy;>;")]
		[global::javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal global::java.util.List sortedBy;
		
		[global::IKVM.Attributes.LineNumberTable(52)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReservationSortedBy() : base()
		{
		}
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/core/ReservationSortedBy$SortedBy;>;")]
		[global::IKVM.Attributes.LineNumberTable(87)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getSortedBies()
		{
			// Only delegates, so it shares the lazy creation and the same list instance as
			// getSortedBy.
			return this.getSortedBy();
		}
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/core/ReservationSortedBy$SortedBy;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 30, 104, 139 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getSortedBy()
		{
			// Because of the lazy creation, a new object returns an empty list rather than null,
			// and repeated calls return the same instance.
			if ((object)this.sortedBy == null)
			{
				this.sortedBy = (global::java.util.List)new global::java.util.ArrayList();
			}
			return this.sortedBy;
		}
		
		[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
		[global::javax.xml.bind.annotation.XmlType(name = @"")]
		public class SortedBy : global::java.lang.Object
		{
			/// <summary>
			/// Both fields are required in the XML form, yet they start null here until
			/// setAttribute and setOrder, or unmarshalling, assign them.
			/// </summary>
			[global::javax.xml.bind.annotation.XmlAttribute(name = "attribute", required = true)]
			protected internal global::be.recipe.services.core.ReservationAttribute attribute;
			[global::javax.xml.bind.annotation.XmlAttribute(name = "order", required = true)]
			protected internal global::be.recipe.services.core.SortOrder order;
			
			[global::IKVM.Attributes.LineNumberTable(111)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public SortedBy() : base()
			{
			}
			
			public virtual void setAttribute(global::be.recipe.services.core.ReservationAttribute value)
			{
				this.attribute = value;
			}
			
			public virtual void setOrder(global::be.recipe.services.core.SortOrder value)
			{
				this.order = value;
			}
			
			/// <summary>
			/// Returns whatever was set, with no default.
			/// </summary>
			public virtual global::be.recipe.services.core.ReservationAttribute getAttribute()
			{
				return this.attribute;
			}
			
			public virtual global::be.recipe.services.core.SortOrder getOrder()
			{
				return this.order;
			}
		}
	}
}
