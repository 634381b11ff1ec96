namespace dalteTra.DocumentWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class Document : ReturnObject {
        
        private int docTypeIDField;
        
        private string staticDocProofLocationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int DocTypeID {
            get {
                return this.docTypeIDField;
            }
            set {
                this.docTypeIDField = value;
                this.RaisePropertyChanged("DocTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StaticDocProofLocation {
            get {
                return this.staticDocProofLocationField;
            }
            set {
                this.staticDocProofLocationField = value;
                this.RaisePropertyChanged("StaticDocProofLocation");
            }
        }
    }
}
