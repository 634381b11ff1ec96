namespace dalteTra.ProductGroupWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class ProductGroup : ReturnObject {
        
        private int productGroupIDField;
        
        private int storeIDField;
        
        private int cultureIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private int createdLoginSessionIDField;
        
        private System.DateTime createdDateField;
        
        private int modifiedLoginSessionIDField;
        
        private System.DateTime modifiedDateField;
        
        private int displayOrderField;
        
        private int statusIDField;
        
        private string customHeaderUrlField;
        
        private int parentGroupIDField;
        
        private int productGroupTypeIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ProductGroupID {
            get {
                return this.productGroupIDField;
            }
            set {
                this.productGroupIDField = value;
                this.RaisePropertyChanged("ProductGroupID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
                this.RaisePropertyChanged("StoreID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
                this.RaisePropertyChanged("CultureID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int CreatedLoginSessionID {
            get {
                return this.createdLoginSessionIDField;
            }
            set {
                this.createdLoginSessionIDField = value;
                this.RaisePropertyChanged("CreatedLoginSessionID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int ModifiedLoginSessionID {
            get {
                return this.modifiedLoginSessionIDField;
            }
            set {
                this.modifiedLoginSessionIDField = value;
                this.RaisePropertyChanged("ModifiedLoginSessionID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
                this.RaisePropertyChanged("ModifiedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
                this.RaisePropertyChanged("DisplayOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
                this.RaisePropertyChanged("StatusID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CustomHeaderUrl {
            get {
                return this.customHeaderUrlField;
            }
            set {
                this.customHeaderUrlField = value;
                this.RaisePropertyChanged("CustomHeaderUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int ParentGroupID {
            get {
                return this.parentGroupIDField;
            }
            set {
                this.parentGroupIDField = value;
                this.RaisePropertyChanged("ParentGroupID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int ProductGroupTypeID {
            get {
                return this.productGroupTypeIDField;
            }
            set {
                this.productGroupTypeIDField = value;
                this.RaisePropertyChanged("ProductGroupTypeID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductGroup))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public abstract partial class ReturnObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace dalteTra.ProductGroupWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ProductGroupWSSoapClient : System.ServiceModel.ClientBase<dalteTra.ProductGroupWS.ProductGroupWSSoap>, dalteTra.ProductGroupWS.ProductGroupWSSoap {
        
        public ProductGroupWSSoapClient() {
        }
        
        public ProductGroupWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProductGroupWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductGroupWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductGroupWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public dalteTra.ProductGroupWS.ProductGroup[] GetProductGroupList(string username, string password, int storeId, int cultureId) {
            return base.Channel.GetProductGroupList(username, password, storeId, cultureId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.ProductGroupWS.ProductGroup[]> GetProductGroupListAsync(string username, string password, int storeId, int cultureId) {
            return base.Channel.GetProductGroupListAsync(username, password, storeId, cultureId);
        }
        
        public dalteTra.ProductGroupWS.ProductGroup GetProductGroup(string username, string password, int productGroupId, int cultureId) {
            return base.Channel.GetProductGroup(username, password, productGroupId, cultureId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.ProductGroupWS.ProductGroup> GetProductGroupAsync(string username, string password, int productGroupId, int cultureId) {
            return base.Channel.GetProductGroupAsync(username, password, productGroupId, cultureId);
        }
    }
}
