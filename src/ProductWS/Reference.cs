/*
 * Defines the XML shape of a product record that a SOAP product service returns, plus a WCF client
 * for that service. Product derives from this namespace's own abstract ReturnObject, which
 * supplies the change notification that every Product setter raises after writing its backing
 * field. ProductWSSoapClient keeps no state beyond what ClientBase manages: each operation
 * forwards its arguments to the channel in both a blocking form and a Task-returning form. Lookups
 * run by product group, by store, by product ID or by external ID, and one operation returns raw
 * thumbnail bytes.
 */
namespace dalteTra.ProductWS {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class Product : ReturnObject {
        
        /// <summary>
        /// XmlSerializer writes Product's 35 elements in the sequence given by their Order values,
        /// 0 through 34. Int and bool fields keep 0 or false when a reply omits their element.
        /// </summary>
        private int productIDField;
        
        private int storeIDField;
        
        private string nameField;
        
        /// <summary>
        /// No ElementName is given on the ShortDescrition property, so that spelling is also the
        /// XML element name. Renaming the property would change the element name, and replies would
        /// no longer fill it.
        /// </summary>
        private string shortDescritionField;
        
        private string descriptionField;
        
        private bool hasPricingField;

        private bool enableRecipientListModelsField;
        
        /// <summary>
        /// XmlSerializer reads and writes DateTime as xs:dateTime. When the element is missing, the
        /// field keeps DateTime.MinValue.
        /// </summary>
        private System.DateTime createdDateField;
        
        private int createdLoginSessionIDField;
        
        private System.DateTime modifiedDateField;
        
        private int modifiedLoginSessionIDField;
        
        private int displayOrderField;
        
        private int statusIDField;
        
        private int pricingModelIDField;
        
        private string externalIDField;
        
        private bool enableUeditField;
        
        private string ueditHelpTextField;
        
        /// <summary>
        /// UeditCustomerDisplayMode and UeditCustomerViewMode are plain ints. This class gives them
        /// no meaning or range, so whatever value arrives is kept.
        /// </summary>
        private int ueditCustomerDisplayModeField;

        private int ueditCustomerViewModeField;
        
        private bool enableProofApprovalField;

        private string proofApprovalTextField;

        private string proofApprovalErrorField;
        
        private bool isDeliveryManualProductAmountField;
        
        private int defaultProofTypeField;

        private int documentIDField;

        /// <summary>
        /// KeyWords is one string; any splitting into separate words is left to the caller.
        /// </summary>
        private string keyWordsField;

        private bool enableProofGenerationField;
        
        private bool topNavigationButtonsVisibleField;

        private bool showShortDescField;

        private bool showMinPriceField;
        
        private int productNameDisplayIDField;
        
        private string catalogNumberField;
        
        private bool ueditFontsUseSelectedField;
        
        private int productProfileIDField;
        
        private int taxGroupIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
                // Like every setter in this file, this one stores the value first and then raises
                // the event, with no equality check, so reassigning the same ID still notifies
                // listeners.
                this.RaisePropertyChanged("ProductID");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ShortDescrition {
            get {
                return this.shortDescritionField;
            }
            set {
                // The name raised here uses the same ShortDescrition spelling, so listeners
                // filtering on the property name must use it too.
                this.shortDescritionField = value;
                this.RaisePropertyChanged("ShortDescrition");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool HasPricing {
            get {
                return this.hasPricingField;
            }
            set {
                this.hasPricingField = value;
                this.RaisePropertyChanged("HasPricing");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool EnableRecipientListModels {
            get {
                return this.enableRecipientListModelsField;
            }
            set {
                this.enableRecipientListModelsField = value;
                this.RaisePropertyChanged("EnableRecipientListModels");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                // DateTime is a value type, so the setter stores its own copy, and the stored date
                // changes only through another assignment.
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int CreatedLoginSessionID {
            get {
                return this.createdLoginSessionIDField;
            }
            set {
                this.createdLoginSessionIDField = value;
                this.RaisePropertyChanged("CreatedLoginSessionID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                // Nothing here checks ModifiedDate against CreatedDate; both are kept as received.
                this.modifiedDateField = value;
                this.RaisePropertyChanged("ModifiedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int ModifiedLoginSessionID {
            get {
                return this.modifiedLoginSessionIDField;
            }
            set {
                this.modifiedLoginSessionIDField = value;
                this.RaisePropertyChanged("ModifiedLoginSessionID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
                this.RaisePropertyChanged("DisplayOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
                this.RaisePropertyChanged("StatusID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int PricingModelID {
            get {
                return this.pricingModelIDField;
            }
            set {
                this.pricingModelIDField = value;
                this.RaisePropertyChanged("PricingModelID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ExternalID {
            get {
                return this.externalIDField;
            }
            set {
                this.externalIDField = value;
                this.RaisePropertyChanged("ExternalID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool EnableUedit {
            get {
                return this.enableUeditField;
            }
            set {
                this.enableUeditField = value;
                this.RaisePropertyChanged("EnableUedit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string UeditHelpText {
            get {
                return this.ueditHelpTextField;
            }
            set {
                this.ueditHelpTextField = value;
                this.RaisePropertyChanged("UeditHelpText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int UeditCustomerDisplayMode {
            get {
                return this.ueditCustomerDisplayModeField;
            }
            set {
                this.ueditCustomerDisplayModeField = value;
                this.RaisePropertyChanged("UeditCustomerDisplayMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int UeditCustomerViewMode {
            get {
                return this.ueditCustomerViewModeField;
            }
            set {
                this.ueditCustomerViewModeField = value;
                this.RaisePropertyChanged("UeditCustomerViewMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool EnableProofApproval {
            get {
                return this.enableProofApprovalField;
            }
            set {
                this.enableProofApprovalField = value;
                this.RaisePropertyChanged("EnableProofApproval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string ProofApprovalText {
            get {
                return this.proofApprovalTextField;
            }
            set {
                this.proofApprovalTextField = value;
                this.RaisePropertyChanged("ProofApprovalText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ProofApprovalError {
            get {
                return this.proofApprovalErrorField;
            }
            set {
                this.proofApprovalErrorField = value;
                this.RaisePropertyChanged("ProofApprovalError");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool IsDeliveryManualProductAmount {
            get {
                return this.isDeliveryManualProductAmountField;
            }
            set {
                this.isDeliveryManualProductAmountField = value;
                this.RaisePropertyChanged("IsDeliveryManualProductAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int DefaultProofType {
            get {
                return this.defaultProofTypeField;
            }
            set {
                this.defaultProofTypeField = value;
                this.RaisePropertyChanged("DefaultProofType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
                this.RaisePropertyChanged("DocumentID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string KeyWords {
            get {
                return this.keyWordsField;
            }
            set {
                this.keyWordsField = value;
                this.RaisePropertyChanged("KeyWords");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool EnableProofGeneration {
            get {
                return this.enableProofGenerationField;
            }
            set {
                this.enableProofGenerationField = value;
                this.RaisePropertyChanged("EnableProofGeneration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool TopNavigationButtonsVisible {
            get {
                return this.topNavigationButtonsVisibleField;
            }
            set {
                this.topNavigationButtonsVisibleField = value;
                this.RaisePropertyChanged("TopNavigationButtonsVisible");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool ShowShortDesc {
            get {
                return this.showShortDescField;
            }
            set {
                this.showShortDescField = value;
                this.RaisePropertyChanged("ShowShortDesc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool ShowMinPrice {
            get {
                return this.showMinPriceField;
            }
            set {
                this.showMinPriceField = value;
                this.RaisePropertyChanged("ShowMinPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public int ProductNameDisplayID {
            get {
                return this.productNameDisplayIDField;
            }
            set {
                this.productNameDisplayIDField = value;
                this.RaisePropertyChanged("ProductNameDisplayID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string CatalogNumber {
            get {
                return this.catalogNumberField;
            }
            set {
                // Like the other strings, CatalogNumber is null when the element is absent and
                // empty when the element is empty.
                this.catalogNumberField = value;
                this.RaisePropertyChanged("CatalogNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool UeditFontsUseSelected {
            get {
                return this.ueditFontsUseSelectedField;
            }
            set {
                this.ueditFontsUseSelectedField = value;
                this.RaisePropertyChanged("UeditFontsUseSelected");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public int ProductProfileID {
            get {
                return this.productProfileIDField;
            }
            set {
                this.productProfileIDField = value;
                this.RaisePropertyChanged("ProductProfileID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public int TaxGroupID {
            get {
                return this.taxGroupIDField;
            }
            set {
                this.taxGroupIDField = value;
                // TaxGroupID is the last element, at Order 34, so a member added later needs a
                // higher Order to be written after it.
                this.RaisePropertyChanged("TaxGroupID");
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(Product))]
    public abstract partial class ReturnObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This ReturnObject is a separate type from the one in the ProductPropertyWS namespace.
        /// Its XmlInclude lists only Product, so objects from one client cannot be passed where the
        /// other client's base type is expected.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local means a handler removed on another thread between
            // the test and the call cannot make the invocation hit null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ProductWSSoapClient : System.ServiceModel.ClientBase<ProductWSSoap>, ProductWSSoap {
        
        /// <summary>
        /// Reads the single default endpoint for this contract from the application's
        /// configuration, and fails if there is none or more than one.
        /// </summary>
        public ProductWSSoapClient() {
        }
        
        public ProductWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the named endpoint's binding but replaces its address with the given URI string.
        /// </summary>
        public ProductWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// The caller supplies both binding and address, so no configuration entry is read.
        /// </summary>
        public ProductWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Product[] GetProductList(string username, string password, int productGroupId, int cultureId, bool isReturnInactive) {
            // Blocks until the service replies; the first call also opens the channel.
            // isReturnInactive is passed through unchanged, so this class never filters the
            // returned array. Any SOAP fault or transport error surfaces as an exception, and a
            // transport error can leave this client faulted, after which the instance has to be
            // replaced.
            return base.Channel.GetProductList(username, password, productGroupId, cultureId, isReturnInactive);
        }
        
        public System.Threading.Tasks.Task<Product[]> GetProductListAsync(string username, string password, int productGroupId, int cultureId, bool isReturnInactive) {
            // Returns the channel's Task as is, so errors from the call reach whoever awaits it.
            return base.Channel.GetProductListAsync(username, password, productGroupId, cultureId, isReturnInactive);
        }
        
        public Product[] GetProductListByStore(string username, string password, int storeId, int cultureId, bool isReturnInactive, bool isReturnHidden) {
            // Selects by storeId instead of product group and adds an isReturnHidden flag; both
            // flags reach the service unchanged.
            return base.Channel.GetProductListByStore(username, password, storeId, cultureId, isReturnInactive, isReturnHidden);
        }
        
        public System.Threading.Tasks.Task<Product[]> GetProductListByStoreAsync(string username, string password, int storeId, int cultureId, bool isReturnInactive, bool isReturnHidden) {
            return base.Channel.GetProductListByStoreAsync(username, password, storeId, cultureId, isReturnInactive, isReturnHidden);
        }
        
        public Product GetProduct(string username, string password, int productId, int cultureId) {
            // Fetches one product by productId for the given cultureId.
            return base.Channel.GetProduct(username, password, productId, cultureId);
        }
        
        public System.Threading.Tasks.Task<Product> GetProductAsync(string username, string password, int productId, int cultureId) {
            return base.Channel.GetProductAsync(username, password, productId, cultureId);
        }
        
        public byte[][] GetProductThumbnails(string username, string password, int productId) {
            // Returns a jagged array in which each inner byte array is a separate payload. The
            // outer length is whatever the service sends, and the bytes are passed on without
            // being decoded here.
            return base.Channel.GetProductThumbnails(username, password, productId);
        }
        
        public System.Threading.Tasks.Task<byte[][]> GetProductThumbnailsAsync(string username, string password, int productId) {
            return base.Channel.GetProductThumbnailsAsync(username, password, productId);
        }
        
        public int GetProductIDByExternalID(string username, string password, int storeId, string externalProductID) {
            // Scoped to one storeId and returns a single int.
            return base.Channel.GetProductIDByExternalID(username, password, storeId, externalProductID);
        }
        
        public System.Threading.Tasks.Task<int> GetProductIDByExternalIDAsync(string username, string password, int storeId, string externalProductID) {
            return base.Channel.GetProductIDByExternalIDAsync(username, password, storeId, externalProductID);
        }
        
        public int[] GetProductIDsByExternalID(string username, string password, string externalProductID) {
            // Takes no storeId and returns an int array, so one external ID can resolve to several
            // product IDs.
            return base.Channel.GetProductIDsByExternalID(username, password, externalProductID);
        }
        
        public System.Threading.Tasks.Task<int[]> GetProductIDsByExternalIDAsync(string username, string password, string externalProductID) {
            return base.Channel.GetProductIDsByExternalIDAsync(username, password, externalProductID);
        }
    }
}
