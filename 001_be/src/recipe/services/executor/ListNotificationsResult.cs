/*
 * Returns one page of notifications as a list of ListNotificationsItem plus a hasMoreResults flag,
 * extending ResponseType. The list is created on first access and filled through the reference
 * that getNotifications returns, since there is no setter for it.
 */
using System;
using be.recipe.services.core;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "ListNotificationsResult", propOrder = new string[] {  "notifications", "hasMoreResults"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class ListNotificationsResult : ResponseType
    {
        // Signature records the generic element type, ListNotificationsItem, held by the raw
        // java.util.List.
        [Signature("Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")] 
		protected internal java.util.List notifications;

		// This is a nullable Boolean, so null means the element was absent, which differs from
		// false; isHasMoreResults and getHasMoreResults both return this same field.
		protected internal java.lang.Boolean hasMoreResults;

		[MethodImpl(MethodImplOptions.NoInlining)] 
		[Signature("()Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")] 
		public virtual java.util.List getNotifications()
		{
			// Because the list is created lazily, the first call on a fresh result yields an empty
			// ArrayList and every later call returns that same instance, so items added to it are
			// kept.
			if (notifications == null) {
				notifications = new java.util.ArrayList();
			}
			return notifications;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public ListNotificationsResult()
			  
		{
		}

        public virtual java.lang.Boolean isHasMoreResults()
		{
			return hasMoreResults;
		}

        public virtual void setHasMoreResults(java.lang.Boolean value)
		{
			hasMoreResults = value;
		}

        public virtual java.lang.Boolean getHasMoreResults()
		{
			return hasMoreResults;
		}
	}
}
