using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    /// <summary>
    /// Wrapper around the sealed answer to a notification request.
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "sendNotificationResponse", propOrder=new string[] {
    "sendNotificationResultSealed"})]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class SendNotificationResponse : global::java.lang.Object
    {
        // Sealed result bytes, base64 on the wire.
        [global::javax.xml.bind.annotation.XmlElement(name = "SendNotificationResultSealed", required = true)]
        protected internal byte[] sendNotificationResultSealed;

        

        // class members
        
        public virtual byte[] getSendNotificationResultSealed()
        {
            return this.sendNotificationResultSealed;
        }
        
        [global::IKVM.Attributes.LineNumberTable((ushort)42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SendNotificationResponse()
        {
        }
        
        public virtual void setSendNotificationResultSealed(byte[] value)
        {
            this.sendNotificationResultSealed = value;
        }
    }
}
