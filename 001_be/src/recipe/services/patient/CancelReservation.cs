namespace be.recipe.services.patient {
    
    using System.Xml.Serialization;
    using be.recipe.services.core;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class CancelReservation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class CancelReservationResult {
        
        protected internal StatusType status;
        
        /// <remarks/>
        public virtual StatusType getStatus() {
            return this.status;
        }
        
        /// <remarks/>
        public virtual void setStatus(StatusType value) {
            this.status = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class ContactDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute("emailAddress")]
        protected internal string emailAddress;
        
        [System.Xml.Serialization.XmlAttributeAttribute("telephoneNumber")]
        protected internal string telephoneNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute("contactPreference")]
        protected internal ContactPreference contactPreference;
        
        /// <remarks/>
        public virtual string getEmailAddress() {
            return this.emailAddress;
        }
        
        /// <remarks/>
        public virtual void setEmailAddress(string value) {
            this.emailAddress = value;
        }
        
        /// <remarks/>
        public virtual string getTelephoneNumber() {
            return this.telephoneNumber;
        }
        
        /// <remarks/>
        public virtual void setTelephoneNumber(string value) {
            this.telephoneNumber = value;
        }
        
        /// <remarks/>
        public virtual ContactPreference getContactPreference() {
            return this.contactPreference;
        }
        
        /// <remarks/>
        public virtual void setContactPreference(ContactPreference value) {
            this.contactPreference = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class ContactDetailsResult {
        
        protected internal StatusType status;
        
        /// <remarks/>
        public virtual StatusType getStatus() {
            return this.status;
        }
        
        /// <remarks/>
        public virtual void setStatus(StatusType value) {
            this.status = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class CreateReservation {
        
        [System.Xml.Serialization.XmlElementAttribute("CreateReservationParamSealed", DataType="base64Binary")]
        protected internal byte[] createReservationParamSealed;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramIdentification")]
        protected internal string programIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute("Mguid")]
        protected internal string mguid;
        
        /// <remarks/>
        public virtual byte[] getCreateReservationParamSealed() {
            return this.createReservationParamSealed;
        }
        
        /// <remarks/>
        public virtual void setCreateReservationParamSealed(byte[] value) {
            this.createReservationParamSealed = value;
        }
        
        /// <remarks/>
        public virtual string getProgramIdentification() {
            return this.programIdentification;
        }
        
        /// <remarks/>
        public virtual void setProgramIdentification(string value) {
            this.programIdentification = value;
        }
        
        /// <remarks/>
        public virtual string getMguid() {
            return this.mguid;
        }
        
        /// <remarks/>
        public virtual void setMguid(string value) {
            this.mguid = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class CreateReservationParam {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        protected internal byte[] symmKey;
        
        protected internal string rid;
        
        protected internal string executorId;
        
        protected internal string emailAddress;
        
        protected internal string telephoneNumber;
        
        protected internal ContactPreference contactPreference;
        
        [System.Xml.Serialization.XmlAttributeAttribute("version")]
        protected internal CreateReservationVersion version;
        
        /// <remarks/>
        public virtual byte[] getSymmKey() {
            return this.symmKey;
        }
        
        /// <remarks/>
        public virtual void setSymmKey(byte[] value) {
            this.symmKey = value;
        }
        
        /// <remarks/>
        public virtual string getRid() {
            return this.rid;
        }
        
        /// <remarks/>
        public virtual void setRid(string value) {
            this.rid = value;
        }
        
        /// <remarks/>
        public virtual string getExecutorId() {
            return this.executorId;
        }
        
        /// <remarks/>
        public virtual void setExecutorId(string value) {
            this.executorId = value;
        }
        
        /// <remarks/>
        public virtual string getEmailAddress() {
            return this.emailAddress;
        }
        
        /// <remarks/>
        public virtual void setEmailAddress(string value) {
            this.emailAddress = value;
        }
        
        /// <remarks/>
        public virtual string getTelephoneNumber() {
            return this.telephoneNumber;
        }
        
        /// <remarks/>
        public virtual void setTelephoneNumber(string value) {
            this.telephoneNumber = value;
        }
        
        /// <remarks/>
        public virtual ContactPreference getContactPreference() {
            return this.contactPreference;
        }
        
        /// <remarks/>
        public virtual void setContactPreference(ContactPreference value) {
            this.contactPreference = value;
        }
        
        /// <remarks/>
        public virtual CreateReservationVersion getVersion() {
            if ((this.version == null)) {
                return CreateReservationVersion.ONE;
            }
            else {
                return this.version;
            }
        }
        
        /// <remarks/>
        public virtual void setVersion(CreateReservationVersion value) {
            this.version = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class CreateReservationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CreateReservationResultSealed", DataType="base64Binary")]
        protected internal byte[] createReservationResultSealed;
        
        /// <remarks/>
        public virtual byte[] getCreateReservationResultSealed() {
            return this.createReservationResultSealed;
        }
        
        /// <remarks/>
        public virtual void setCreateReservationResultSealed(byte[] value) {
            this.createReservationResultSealed = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class CreateReservationResult : ResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    public sealed class CreateReservationVersion {
        
        private static readonly CreateReservationVersion one = new CreateReservationVersion("ONE", "1");
        
        private static readonly CreateReservationVersion two = new CreateReservationVersion("TWO", "2");
        
        private static readonly CreateReservationVersion[] allValues = new CreateReservationVersion[] { one, two };
        
        private readonly string name;
        
        private readonly string valueField;
        
        private CreateReservationVersion(string name, string value) {
            this.name = name;
            this.valueField = value;
        }
        
        /// <remarks/>
        public static CreateReservationVersion ONE {
            get {
                return one;
            }
        }
        
        /// <remarks/>
        public static CreateReservationVersion TWO {
            get {
                return two;
            }
        }
        
        /// <remarks/>
        public static CreateReservationVersion[] values() {
            return (CreateReservationVersion[])allValues.Clone();
        }
        
        /// <remarks/>
        public static CreateReservationVersion valueOf(string name) {
            foreach (CreateReservationVersion candidate in allValues) {
                if (string.Equals(candidate.name, name)) {
                    return candidate;
                }
            }
            throw new java.lang.IllegalArgumentException(name);
        }
        
        /// <remarks/>
        public string value() {
            return this.valueField;
        }
        
        /// <remarks/>
        public static CreateReservationVersion fromValue(string v) {
            foreach (CreateReservationVersion candidate in values()) {
                if (string.Equals(candidate.valueField, v)) {
                    return candidate;
                }
            }
            throw new java.lang.IllegalArgumentException(v);
        }
        
        /// <remarks/>
        public override string ToString() {
            return this.name;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class GetExecutorProfile {
        
        [System.Xml.Serialization.XmlElementAttribute("GetExecutorProfileParamSealed", DataType="base64Binary")]
        protected internal byte[] getExecutorProfileParamSealed;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramIdentification")]
        protected internal string programIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute("Mguid")]
        protected internal string mguid;
        
        /// <remarks/>
        public virtual byte[] getGetExecutorProfileParamSealed() {
            return this.getExecutorProfileParamSealed;
        }
        
        /// <remarks/>
        public virtual void setGetExecutorProfileParamSealed(byte[] value) {
            this.getExecutorProfileParamSealed = value;
        }
        
        /// <remarks/>
        public virtual string getProgramIdentification() {
            return this.programIdentification;
        }
        
        /// <remarks/>
        public virtual void setProgramIdentification(string value) {
            this.programIdentification = value;
        }
        
        /// <remarks/>
        public virtual string getMguid() {
            return this.mguid;
        }
        
        /// <remarks/>
        public virtual void setMguid(string value) {
            this.mguid = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class GetExecutorProfileParam {
        
        [System.Xml.Serialization.XmlAttributeAttribute("executorId")]
        protected internal string executorId;
        
        [System.Xml.Serialization.XmlAttributeAttribute("symmKey", DataType="base64Binary")]
        protected internal byte[] symmKey;
        
        /// <remarks/>
        public virtual byte[] getSymmKey() {
            return this.symmKey;
        }
        
        /// <remarks/>
        public virtual void setSymmKey(byte[] value) {
            this.symmKey = value;
        }
        
        /// <remarks/>
        public virtual string getExecutorId() {
            return this.executorId;
        }
        
        /// <remarks/>
        public virtual void setExecutorId(string value) {
            this.executorId = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/patient")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/patient", IsNullable=false)]
    public partial class GetExecutorProfileResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("GetExecutorProfileResultSealed", DataType="base64Binary")]
        protected internal byte[] getExecutorProfileResultSealed;
        
        /// <remarks/>
        public virtual byte[] getGetExecutorProfileResultSealed() {
            return this.getExecutorProfileResultSealed;
        }
        
        /// <remarks/>
        public virtual void setGetExecutorProfileResultSealed(byte[] value) {
            this.getExecutorProfileResultSealed = value;
        }
    }
}
