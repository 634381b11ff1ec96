/*
 * Describes a production status record carrying an OrderProductID, exchanged as five ordered XML
 * elements, with the output file locations held as a string array. Unlike the product types, it
 * implements INotifyPropertyChanged itself instead of inheriting a shared base. Each setter writes
 * its field and then raises PropertyChanged through the class's own RaisePropertyChanged.
 */
namespace dalteTra.ProductionWS {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class ProductionStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int orderProductIDField;
        
        private int uproduceProductionJobIDField;
        
        private int statusField;
        
        private string productionMessagesField;
        
        /// <summary>
        /// Only the array reference is stored, and it may be null when a reply carries no such
        /// element. Changing its elements raises no event.
        /// </summary>
        private string[] destinationOutputFilesLocationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OrderProductID {
            get {
                return this.orderProductIDField;
            }
            set {
                this.orderProductIDField = value;
                this.RaisePropertyChanged("OrderProductID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int UproduceProductionJobID {
            get {
                return this.uproduceProductionJobIDField;
            }
            set {
                this.uproduceProductionJobIDField = value;
                this.RaisePropertyChanged("UproduceProductionJobID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                // Status is a bare int; this class attaches no meaning to it and accepts any
                // value, including 0 when the element is absent.
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProductionMessages {
            get {
                return this.productionMessagesField;
            }
            set {
                this.productionMessagesField = value;
                this.RaisePropertyChanged("ProductionMessages");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public string[] DestinationOutputFilesLocation {
            get {
                return this.destinationOutputFilesLocationField;
            }
            set {
                this.destinationOutputFilesLocationField = value;
                this.RaisePropertyChanged("DestinationOutputFilesLocation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local keeps a handler removed on another thread from
            // turning the call into a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
