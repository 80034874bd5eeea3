/*
 * Holds the decoded feedback listing, extending ResponseType with one list of feedback items that
 * the binder fills through the field.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using java.util;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listFeedbacksResult", PropOrder = new string[] { "feedbacks" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListFeedbacksResult : ResponseType
	{
		// The signature gives the element type as ListFeedbackItem; the raw java.util.List does
		// not enforce it.
		[Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
		protected internal List feedbacks;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
		[LineNumberTable(new byte[] { 23, 104, 139 })]
		public virtual List getFeedbacks()
		{
			// Creates an empty ArrayList on first access, so this getter never returns null. With
			// no setter, callers add items to the returned live list.
			if ((object)feedbacks == null)
			{
				feedbacks = new java.util.ArrayList();
			}
			return feedbacks;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(44)]
		public ListFeedbacksResult()
		{
		}
	}
}
