namespace dalteTra.CustomizationDialWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnObject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class CustomizationDial {
        
        private bool isMandatoryField;
        
        private bool isMandatoryFieldSpecified;
        
        private int customizationStepIDField;
        
        private string nameField;
        
        private int sequenceField;
        
        private bool sequenceFieldSpecified;
        
        private decimal pitchField;
        
        private System.DateTime removalDateField;
        
        private bool removalDateFieldSpecified;
        
        private int languageIDField;
        
        private int cultureIDField;
        
        private int culturesCountField;
        
        private bool culturesCountFieldSpecified;
        
        private string decalNameField;
        
        private string backColorField;
        
        private string borderColorField;
        
        private string foreColorField;
        
        private byte fontSizeField;
        
        private bool fontSizeFieldSpecified;
        
        private string fontStyleField;
        
        private bool isCaseSensitiveField;
        
        private bool isCaseSensitiveFieldSpecified;
        
        private string hintField;
        
        private string regularExpressionField;
        
        private object customizationDialProductsField;
        
        private int customizationDialIDField;
        
        private ReturnObject returnObjectField;
        
        private string externalIDField;
        
        /// <remarks/>
        public bool IsMandatoryField {
            get {
                return this.isMandatoryField;
            }
            set {
                this.isMandatoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsMandatoryFieldSpecified {
            get {
                return this.isMandatoryFieldSpecified;
            }
            set {
                this.isMandatoryFieldSpecified = value;
            }
        }
        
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
        public int Sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceSpecified {
            get {
                return this.sequenceFieldSpecified;
            }
            set {
                this.sequenceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Pitch {
            get {
                return this.pitchField;
            }
            set {
                this.pitchField = value;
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
        public string DecalName {
            get {
                return this.decalNameField;
            }
            set {
                this.decalNameField = value;
            }
        }
        
        /// <remarks/>
        public string BackColor {
            get {
                return this.backColorField;
            }
            set {
                this.backColorField = value;
            }
        }
        
        /// <remarks/>
        public string BorderColor {
            get {
                return this.borderColorField;
            }
            set {
                this.borderColorField = value;
            }
        }
        
        /// <remarks/>
        public string ForeColor {
            get {
                return this.foreColorField;
            }
            set {
                this.foreColorField = value;
            }
        }
        
        /// <remarks/>
        public byte FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                this.fontSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSizeSpecified {
            get {
                return this.fontSizeFieldSpecified;
            }
            set {
                this.fontSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string FontStyle {
            get {
                return this.fontStyleField;
            }
            set {
                this.fontStyleField = value;
            }
        }
        
        /// <remarks/>
        public bool IsCaseSensitive {
            get {
                return this.isCaseSensitiveField;
            }
            set {
                this.isCaseSensitiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsCaseSensitiveSpecified {
            get {
                return this.isCaseSensitiveFieldSpecified;
            }
            set {
                this.isCaseSensitiveFieldSpecified = value;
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
        public string RegularExpression {
            get {
                return this.regularExpressionField;
            }
            set {
                this.regularExpressionField = value;
            }
        }
        
        /// <remarks/>
        public object CustomizationDialProducts {
            get {
                return this.customizationDialProductsField;
            }
            set {
                this.customizationDialProductsField = value;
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
        public ReturnObject ReturnObject {
            get {
                return this.returnObjectField;
            }
            set {
                this.returnObjectField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalID {
            get {
                return this.externalIDField;
            }
            set {
                this.externalIDField = value;
            }
        }
    }
}
