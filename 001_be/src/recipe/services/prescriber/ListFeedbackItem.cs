/*
 * Describes one feedback entry with four required elements, written in PropOrder sequence: rid,
 * sentBy, sentDate, content. The date is held as a Calendar but passes through CalendarAdapter as
 * a string declared xs:dateTime. The content stays raw bytes that the class never reads. The
 * accessors are plain assignments and returns, so references are shared rather than copied.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listFeedbackItem", PropOrder=new string[] {
            "rid", 
            "sentBy", 
            "sentDate", 
            "content"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class ListFeedbackItem : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListFeedbackItem()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal global::System.String rid;
    
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal global::System.String sentBy;
    
        // Required, unlike the dates in GetPrescriptionForPrescriberResult. The Type and adapter
        // attributes make this Calendar appear in XML as the adapter's string form.
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true, Type=typeof(global::System.String))]
        [global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::be.recipe.common.util.CalendarAdapter))]
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="dateTime")]
        protected internal global::java.util.Calendar sentDate;
    
        // The feedback body as opaque bytes; the setter keeps the caller's array.
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal byte[] content;
        #endregion
    
        #region Methods
        public virtual global::System.String getRid() {
            return this.rid;
        }
    
        public virtual void setRid(global::System.String value) {
            this.rid = value;
        }
    
        public virtual global::System.String getSentBy() {
            return this.sentBy;
        }
    
        public virtual void setSentBy(global::System.String value) {
            this.sentBy = value;
        }
    
        public virtual global::java.util.Calendar getSentDate() {
            return this.sentDate;
        }
    
        // Stores the Calendar object itself, so mutating it afterwards changes this item's sent
        // date.
        public virtual void setSentDate(global::java.util.Calendar value) {
            this.sentDate = value;
        }
    
        public virtual byte[] getContent() {
            return this.content;
        }
    
        public virtual void setContent(byte[] value) {
            this.content = value;
        }
        #endregion
    }
}
