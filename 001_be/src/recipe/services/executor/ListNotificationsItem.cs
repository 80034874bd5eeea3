/*
 * Holds one notification entry: the sender, the send date and the raw byte content, in that
 * element order. The send date is a java.util.Calendar in code, but it passes through
 * CalendarAdapter so that it appears as an xs:dateTime value in the XML.
 */
using System;
using be.recipe.common.util;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "ListNotificationsItem", propOrder = new string[] {  "sentBy", "sentDate", "content"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class ListNotificationsItem : java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)] 
		protected internal string sentBy;

        // type = typeof(string) tells JAXB that the adapted form is a string, so CalendarAdapter
        // converts the Calendar to that string when marshalling and back again when unmarshalling.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true, type = typeof(string))] [global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(CalendarAdapter))] [global::javax.xml.bind.annotation.XmlSchemaType(name = "dateTime")] 
		protected internal java.util.Calendar sentDate;

        // The content is kept as bytes and never interpreted here; the getter returns the same
        // array that the setter received.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)] 
		protected internal byte[] content;

        public virtual byte[] getContent()
		{
			return content;
		}

        public virtual void setContent(byte[] value)
		{
			content = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListNotificationsItem()
			  
		{
		}

        public virtual string getSentBy()
		{
			return sentBy;
		}

        public virtual void setSentBy(string value)
		{
			sentBy = value;
		}

        public virtual java.util.Calendar getSentDate()
		{
			return sentDate;
		}

        public virtual void setSentDate(java.util.Calendar value)
		{
			sentDate = value;
		}
	}
}
