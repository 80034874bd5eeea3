/*
 * Carries the input for listing notifications: a readFlag, a required symmKey and a Page, bound in
 * that element order on top of ExecutorRequest.
 */
using be.recipe.services.core;
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "listNotificationsParam", propOrder = new string[] {  "readFlag", "symmKey", "page"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class ListNotificationsParam : ExecutorRequest
    {
		// Because this is a primitive bool, an absent readFlag element unmarshals as false, and
		// the flag is always written.
		protected internal bool readFlag;

        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)] 
		protected internal byte[] symmKey;

        // page has no annotation and may be null, in which case no page element is written.
        protected internal Page page;

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public ListNotificationsParam()
			  
		{
		}

        public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

        public virtual void setReadFlag(bool value)
		{
			// The conditional maps true to 1 and false to 0 and then compares with 0, so the
			// stored value equals the argument: true gives 1, and 1 != 0 is true.
			readFlag = ((value ? 1 : 0) != 0);
		}

        public virtual void setPage(Page value)
		{
			page = value;
		}

        public virtual bool isReadFlag()
		{
			return readFlag;
		}

        public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

        public virtual Page getPage()
		{
			return page;
		}
	}
}
