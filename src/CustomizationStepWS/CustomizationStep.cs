namespace dalteTra.CustomizationStepWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnObject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class CustomizationStep {
        
        private int customizationStepIDField;
        
        private string nameField;
        
        private int stepSequenceField;
        
        private bool stepSequenceFieldSpecified;
        
        private System.DateTime removalDateField;
        
        private bool removalDateFieldSpecified;
        
        private int languageIDField;
        
        private int cultureIDField;
        
        private int culturesCountField;
        
        private bool culturesCountFieldSpecified;
        
        private string hintField;
        
        private int productIDField;
        
        private ReturnObject returnObjectField;
        
        /// <remarks/>
        public int CustomizationStepID {
            get {
                return this.customizationStepIDField;
            }
            set {
                this.customizationStepIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int StepSequence {
            get {
                return this.stepSequenceField;
            }
            set {
                this.stepSequenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StepSequenceSpecified {
            get {
                return this.stepSequenceFieldSpecified;
            }
            set {
                this.stepSequenceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RemovalDate {
            get {
                return this.removalDateField;
            }
            set {
                this.removalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalDateSpecified {
            get {
                return this.removalDateFieldSpecified;
            }
            set {
                this.removalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int LanguageID {
            get {
                return this.languageIDField;
            }
            set {
                this.languageIDField = value;
            }
        }
        
        /// <remarks/>
        public int CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
            }
        }
        
        /// <remarks/>
        public int CulturesCount {
            get {
                return this.culturesCountField;
            }
            set {
                this.culturesCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CulturesCountSpecified {
            get {
                return this.culturesCountFieldSpecified;
            }
            set {
                this.culturesCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Hint {
            get {
                return this.hintField;
            }
            set {
                this.hintField = value;
            }
        }
        
        /// <remarks/>
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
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
