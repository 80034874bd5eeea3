/*
 * Wraps the listNotifications result as a single required byte array element named
 * ListNotificationsResultSealed, which it stores and returns by reference.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "listNotificationsResponse", propOrder = new string[] { "listNotificationsResultSealed"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class ListNotificationsResponse : java.lang.Object
    {
        // The setter accepts any array, including null or an empty one; nothing here enforces the
        // required flag.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ListNotificationsResultSealed", required = true)] 
		protected internal byte[] listNotificationsResultSealed;

        public virtual byte[] getListNotificationsResultSealed()
		{
			return listNotificationsResultSealed;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public ListNotificationsResponse()
			  
		{
		}

        public virtual void setListNotificationsResultSealed(byte[] value)
		{
			listNotificationsResultSealed = value;
		}
	}
}
