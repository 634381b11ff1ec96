namespace dalteTra.CultureWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public class Culture : ReturnObject {
        
        private int cultureIDField;
        
        private string cultureCodeField;
        
        private string displayNameField;
        
        private string localizedDisplayNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
                this.RaisePropertyChanged("CultureID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CultureCode {
            get {
                return this.cultureCodeField;
            }
            set {
                this.cultureCodeField = value;
                this.RaisePropertyChanged("CultureCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
                this.RaisePropertyChanged("DisplayName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LocalizedDisplayName {
            get {
                return this.localizedDisplayNameField;
            }
            set {
                this.localizedDisplayNameField = value;
                this.RaisePropertyChanged("LocalizedDisplayName");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Culture))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public abstract class ReturnObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CultureWSSoapClient : System.ServiceModel.ClientBase<CultureWSSoap>, CultureWSSoap {
        
        public CultureWSSoapClient() {
        }
        
        public CultureWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CultureWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CultureWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CultureWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Culture GetCulture(string username, string password, int cultureId) {
            return base.Channel.GetCulture(username, password, cultureId);
        }
        
        public System.Threading.Tasks.Task<Culture> GetCultureAsync(string username, string password, int cultureId) {
            return base.Channel.GetCultureAsync(username, password, cultureId);
        }
        
        public Culture[] GetCultureByStore(string username, string password, int storeId) {
            return base.Channel.GetCultureByStore(username, password, storeId);
        }
        
        public System.Threading.Tasks.Task<Culture[]> GetCultureByStoreAsync(string username, string password, int storeId) {
            return base.Channel.GetCultureByStoreAsync(username, password, storeId);
        }
    }
}
