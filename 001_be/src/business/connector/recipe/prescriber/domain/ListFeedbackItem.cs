namespace be.business.connector.recipe.prescriber.domain
{
	/// <summary>
	/// A feedback item as the prescriber module returns it: the service's item with its content
	/// unsealed and decompressed in place, or, when that failed, the content as received and the
	/// failure kept as the linked exception.
	/// </summary>
	public class ListFeedbackItem : global::be.recipe.services.prescriber.ListFeedbackItem
	{
		private global::System.Exception linkedException;

		/// <summary>
		/// Copies rid, sender, sent date and (still sealed) content from the service's item.
		/// </summary>
		public ListFeedbackItem(global::be.recipe.services.prescriber.ListFeedbackItem item)
		{
			setRid(item.getRid());
			setSentBy(item.getSentBy());
			setSentDate(item.getSentDate());
			setContent(item.getContent());
		}

		/// <summary>
		/// The failure met while unsealing or decompressing this item's content, or null.
		/// </summary>
		public virtual global::System.Exception getLinkedException()
		{
			return linkedException;
		}

		public virtual void setLinkedException(global::System.Exception linkedException)
		{
			this.linkedException = linkedException;
		}
	}
}
