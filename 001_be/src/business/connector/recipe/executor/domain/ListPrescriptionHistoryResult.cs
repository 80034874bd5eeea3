/*
 * Carries the prescription history as a list of ListPrescriptionHistoryItem objects, on top of
 * whatever ResponseType holds. With field access, JAXB marshals the private items list itself, and
 * each entry becomes an items element in the executor namespace. The list can be passed to the
 * constructor, replaced through setItem, or built one entry at a time through add, which creates
 * the list on first use.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;
using javax.xml.bind.annotation;
using be.recipe.services.core;

namespace be.business.connector.recipe.executor.domain
{
    [XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "ListPrescriptionHistoryResult")]
    public class ListPrescriptionHistoryResult : ResponseType
    {
        [XmlElement]
        [Signature("Ljava/util/List<Lbe/business/connector/recipe/executor/domain/ListPrescriptionHistoryItem;>;")]
        private List items;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 172, 104
	    })]
        public ListPrescriptionHistoryResult()
        {
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/List<Lbe/business/connector/recipe/executor/domain/ListPrescriptionHistoryItem;>;)V")]
        [LineNumberTable(new byte[]
	    {
		    159, 182, 104, 103
	    })]
        public ListPrescriptionHistoryResult(List items)
        {
            this.items = items;
        }

        [Signature("()Ljava/util/List<Lbe/business/connector/recipe/executor/domain/ListPrescriptionHistoryItem;>;")]
        public virtual List getItems()
        {
            return items;
        }

		[Signature("(Ljava/util/List<Lbe/business/connector/recipe/executor/domain/ListPrescriptionHistoryItem;>;)V")]
        public virtual void setItem(List items)
        {
            this.items = items;
        }

		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    20, 104, 139, 109
	    })]
        public virtual void add(ListPrescriptionHistoryItem item)
        {
            // Lazy creation: new ListPrescriptionHistoryResult() followed by two add calls leaves
            // a two-element ArrayList. If a list was given earlier, add appends to that list
            // instead.
            if (items == null)
            {
                items = new ArrayList();
            }
            items.add((object)item);
        }
    }
}
