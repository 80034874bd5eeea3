namespace be.recipe.services.executor {
    
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3421.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.recipe.be/executor")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.recipe.be/executor", IsNullable=false)]
    public partial class ValidationWarnings {
        
        [System.Xml.Serialization.XmlElementAttribute("validationWarning")]
        protected internal java.util.List validationWarning;
        
        /// <remarks/>
        public virtual java.util.List getValidationWarnings() {
            return this.getValidationWarning();
        }
        
        /// <remarks/>
        public virtual java.util.List getValidationWarning() {
            if ((this.validationWarning == null)) {
                this.validationWarning = new java.util.ArrayList();
            }
            return this.validationWarning;
        }
    }
}
