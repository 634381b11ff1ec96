namespace dalteTra.CustomizationDialWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnObject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class CustomizationDialValue {
        
        private int customizationDialValueIDField;
        
        private int customizationDialIDField;
        
        private string valueField;
        
        private ReturnObject returnObjectField;
        
        /// <remarks/>
        public int CustomizationDialValueID {
            get {
                return this.customizationDialValueIDField;
            }
            set {
                this.customizationDialValueIDField = value;
            }
        }
        
        /// <remarks/>
        public int CustomizationDialID {
            get {
                return this.customizationDialIDField;
            }
            set {
                this.customizationDialIDField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public ReturnObject ReturnObject {
            get {
                return this.returnObjectField;
            }
            set {
                this.returnObjectField = value;
            }
        }
    }
}
