/*
 * Models the listNotifications request: a required byte array element followed by the program
 * identification and Mguid strings, in the order propOrder fixes. Like the other request wrappers
 * here, it stores whatever its setters receive and returns it unchanged, without checking any
 * field for null or length.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    /// <summary>
    /// The propOrder names refer to the fields, while the capitalised XML names come from each
    /// XmlElement, so renaming a field means updating it in both places.
    /// </summary>
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "listNotifications", propOrder = new string[] {  "listNotificationsParamSealed", "programIdentification", "mguid"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class ListNotifications : java.lang.Object
    {

        // The setter keeps the caller's array reference, so later changes to that array show up
        // when the object is marshalled.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ListNotificationsParamSealed", required = true)] 
		protected internal byte[] listNotificationsParamSealed;

        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ProgramIdentification", required = true)] 
		protected internal string programIdentification;

        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "Mguid", required = true)] 
		protected internal string mguid;

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public ListNotifications()
			  
		{
		}

        public virtual void setMguid(string value)
		{
			mguid = value;
		}

        public virtual void setListNotificationsParamSealed(byte[] value)
		{
			listNotificationsParamSealed = value;
		}

        public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

        public virtual string getMguid()
		{
			return mguid;
		}

        public virtual byte[] getListNotificationsParamSealed()
		{
			return listNotificationsParamSealed;
		}

        public virtual string getProgramIdentification()
		{
			return programIdentification;
		}
	}
}
