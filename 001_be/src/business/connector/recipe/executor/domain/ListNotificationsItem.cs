/*
 * Wraps a service-level notification item and forwards content, sender and sent-date access to it.
 * A caller can also attach an exception, which surfaces on the next content read, so
 * setLinkedException before getContent reports a failure through the item.
 */
using be.recipe.services.executor;
using System;
using be.business.connector.core.exceptions;

namespace be.business.connector.recipe.executor.domain
{
    public class ListNotificationsItem : be.recipe.services.executor.ListNotificationsItem
    {
        internal  be.recipe.services.executor.ListNotificationsItem root;
        internal  System.Exception linkedException;
        public ListNotificationsItem(be.recipe.services.executor.ListNotificationsItem root) : base()
        {
            this.root = null;
            this.linkedException = null;
            this.root = root;
        }
    
        public override byte[] getContent()
        {
            // The stored exception is cleared before it is rethrown inside a RuntimeException, so
            // only the first getContent call after setLinkedException fails; the next call returns
            // the wrapped content.
            if (linkedException != null) {
                System.Exception theException = linkedException;
                linkedException = null;
                throw new java.lang.RuntimeException(theException);
            }
            // Only this accessor tolerates a missing wrapped item; the other forwarders need root
            // set through the one-argument constructor.
            return root == null ? null : root.getContent();
        }
        
        public override void setContent(byte[] arg0)
        {
            root.setContent(arg0);
        }

        public virtual void setLinkedException(System.Exception linkedException)
        {
            this.linkedException = linkedException;
        }

        public virtual System.Exception getLinkedException()
        {
            return linkedException;
        }
        
	    public ListNotificationsItem():base()
        {
		    root = null;
		    linkedException = null;
	    }

        public override string getSentBy()
        {
            return root.getSentBy();
        }
        
        public override void setSentBy(string arg0)
        {
            root.setSentBy(arg0);
        }

        public virtual void setSentDate(java.util.Date arg0)
        {
            // Converts the Date into a Calendar in the default time zone and locale, the form the
            // wrapped item stores.
            var cal = java.util.Calendar.getInstance();
            cal.setTime(arg0);
            root.setSentDate(cal);
        }

        public override java.util.Calendar getSentDate()
        {
            return root.getSentDate();
        }

        /// <summary>
        /// Equality, hash code and text come entirely from the wrapped item.
        /// </summary>
        public override bool equals(object obj)
        {
            return root.equals(obj);
        }

        public override int hashCode()
        {
            return root.hashCode();
        }

        public override string toString()
        {
            return root.toString();
        }
    }
}
