/*
 * Holds the notification parameters: a patient id, an executor id, a content byte array and a
 * symmetric key. All four are required in the schema, and the empty propOrder leaves their element
 * order unspecified. Each setter stores its value as given and each getter returns it, with no
 * checks.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "sendNotificationParam", propOrder = new string[] { })]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class SendNotificationParam : global::java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal string patientId;

        // Required, like the patient id above.
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal string executorId;

        // Written as base64 binary, as is the key below.
        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal byte[] content;

        [global::javax.xml.bind.annotation.XmlElement(required = true)]
        protected internal byte[] symmKey;

        

        // class members
        
        public virtual void setPatientId(string value)
        {
            this.patientId = value;
        }
        
        public virtual void setExecutorId(string value)
        {
            this.executorId = value;
        }
        
        public virtual void setContent(byte[] value)
        {
            // Keeps the caller's array, not a copy, so edits to it afterwards change the stored
            // content.
            this.content = value;
        }
        
        /// <summary>
        ///<para>Symmetric key (generated random)</para>
        ///</summary>
        public virtual void setSymmKey(byte[] value)
        {
            this.symmKey = value;
        }
        
        /// <summary>
        ///<para>the patient id</para>
        ///<para></para>
        ///<para></para>
        ///<para>Java type: java.lang.String</para>
        ///</summary>
        public virtual string getPatientId()
        {
            return this.patientId;
        }
        
        public virtual string getExecutorId()
        {
            return this.executorId;
        }
        
        public virtual byte[] getContent()
        {
            // Returns the stored array itself, or null if the setter was never called.
            return this.content;
        }
        
        public virtual byte[] getSymmKey()
        {
            return this.symmKey;
        }
        
        // Starts with all four fields null.
        [global::IKVM.Attributes.LineNumberTable((ushort)45)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SendNotificationParam()
        {
        }
    }
}
