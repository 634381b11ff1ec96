namespace dalteTra.StoreWS {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Store))]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public class Store : ReturnObject {
        
        private int storeIDField;
        
        private int cultureIDField;
        
        private int mallIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string welcomeTextField;
        
        private string headerTitleField;
        
        private string uproduceUserField;
        
        private string landingDomainField;
        
        private string landingFolderField;
        
        private bool hasPricingField;
        
        private bool hasDeliveryField;
        
        private int statusIDField;
        
        private string welcomePageUrlField;
        
        private string welcomePageSqlField;
        
        private bool enableRegistrationField;
        
        private string registrationTextField;
        
        private string registrationUrlField;
        
        private string orderConfirmationTextField;
        
        private string externalIDField;
        
        private int usadataAccountIDField;
        
        private int pricingModelIDField;
        
        private int defaultProofTypeField;
        
        private bool showProductSearchField;
        
        private long pickupAddressIDField;
        
        private string customHeaderUrlField;
        
        private string customFooterUrlField;
        
        private int productListPreviewStyleIDField;
        
        private string orderDetailsDescriptionField;
        
        private string shoppingCartDescriptionField;
        
        private int uproduceEmailProviderIDField;
        
        private bool productListAllowPagingField;
        
        private int productsPerPageField;
        
        private int sslOptionField;
        
        private int skinIDField;
        
        private int setupCultureIDField;
        
        private int defaultCultureIDField;
        
        private int anonymousUsersGroupIdField;
        
        private int registeredUsersGroupIdField;
        
        private int taxFormatTypeIDField;
        
        private int primaryCurrencyIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
                this.RaisePropertyChanged("StoreID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
                this.RaisePropertyChanged("CultureID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int MallID {
            get {
                return this.mallIDField;
            }
            set {
                this.mallIDField = value;
                this.RaisePropertyChanged("MallID");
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
        public string WelcomeText {
            get {
                return this.welcomeTextField;
            }
            set {
                this.welcomeTextField = value;
                this.RaisePropertyChanged("WelcomeText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string HeaderTitle {
            get {
                return this.headerTitleField;
            }
            set {
                this.headerTitleField = value;
                this.RaisePropertyChanged("HeaderTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string UproduceUser {
            get {
                return this.uproduceUserField;
            }
            set {
                this.uproduceUserField = value;
                this.RaisePropertyChanged("UproduceUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string LandingDomain {
            get {
                return this.landingDomainField;
            }
            set {
                this.landingDomainField = value;
                this.RaisePropertyChanged("LandingDomain");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string LandingFolder {
            get {
                return this.landingFolderField;
            }
            set {
                this.landingFolderField = value;
                this.RaisePropertyChanged("LandingFolder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool HasPricing {
            get {
                return this.hasPricingField;
            }
            set {
                this.hasPricingField = value;
                this.RaisePropertyChanged("HasPricing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool HasDelivery {
            get {
                return this.hasDeliveryField;
            }
            set {
                this.hasDeliveryField = value;
                this.RaisePropertyChanged("HasDelivery");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string WelcomePageUrl {
            get {
                return this.welcomePageUrlField;
            }
            set {
                this.welcomePageUrlField = value;
                this.RaisePropertyChanged("WelcomePageUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string WelcomePageSql {
            get {
                return this.welcomePageSqlField;
            }
            set {
                this.welcomePageSqlField = value;
                this.RaisePropertyChanged("WelcomePageSql");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool EnableRegistration {
            get {
                return this.enableRegistrationField;
            }
            set {
                this.enableRegistrationField = value;
                this.RaisePropertyChanged("EnableRegistration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string RegistrationText {
            get {
                return this.registrationTextField;
            }
            set {
                this.registrationTextField = value;
                this.RaisePropertyChanged("RegistrationText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string RegistrationUrl {
            get {
                return this.registrationUrlField;
            }
            set {
                this.registrationUrlField = value;
                this.RaisePropertyChanged("RegistrationUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string OrderConfirmationText {
            get {
                return this.orderConfirmationTextField;
            }
            set {
                this.orderConfirmationTextField = value;
                this.RaisePropertyChanged("OrderConfirmationText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string ExternalID {
            get {
                return this.externalIDField;
            }
            set {
                this.externalIDField = value;
                this.RaisePropertyChanged("ExternalID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int UsadataAccountID {
            get {
                return this.usadataAccountIDField;
            }
            set {
                this.usadataAccountIDField = value;
                this.RaisePropertyChanged("UsadataAccountID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int PricingModelID {
            get {
                return this.pricingModelIDField;
            }
            set {
                this.pricingModelIDField = value;
                this.RaisePropertyChanged("PricingModelID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int DefaultProofType {
            get {
                return this.defaultProofTypeField;
            }
            set {
                this.defaultProofTypeField = value;
                this.RaisePropertyChanged("DefaultProofType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool ShowProductSearch {
            get {
                return this.showProductSearchField;
            }
            set {
                this.showProductSearchField = value;
                this.RaisePropertyChanged("ShowProductSearch");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public long PickupAddressID {
            get {
                return this.pickupAddressIDField;
            }
            set {
                this.pickupAddressIDField = value;
                this.RaisePropertyChanged("PickupAddressID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string CustomHeaderUrl {
            get {
                return this.customHeaderUrlField;
            }
            set {
                this.customHeaderUrlField = value;
                this.RaisePropertyChanged("CustomHeaderUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string CustomFooterUrl {
            get {
                return this.customFooterUrlField;
            }
            set {
                this.customFooterUrlField = value;
                this.RaisePropertyChanged("CustomFooterUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public int ProductListPreviewStyleID {
            get {
                return this.productListPreviewStyleIDField;
            }
            set {
                this.productListPreviewStyleIDField = value;
                this.RaisePropertyChanged("ProductListPreviewStyleID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string OrderDetailsDescription {
            get {
                return this.orderDetailsDescriptionField;
            }
            set {
                this.orderDetailsDescriptionField = value;
                this.RaisePropertyChanged("OrderDetailsDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string ShoppingCartDescription {
            get {
                return this.shoppingCartDescriptionField;
            }
            set {
                this.shoppingCartDescriptionField = value;
                this.RaisePropertyChanged("ShoppingCartDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public int UproduceEmailProviderID {
            get {
                return this.uproduceEmailProviderIDField;
            }
            set {
                this.uproduceEmailProviderIDField = value;
                this.RaisePropertyChanged("UproduceEmailProviderID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool ProductListAllowPaging {
            get {
                return this.productListAllowPagingField;
            }
            set {
                this.productListAllowPagingField = value;
                this.RaisePropertyChanged("ProductListAllowPaging");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int ProductsPerPage {
            get {
                return this.productsPerPageField;
            }
            set {
                this.productsPerPageField = value;
                this.RaisePropertyChanged("ProductsPerPage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public int SslOption {
            get {
                return this.sslOptionField;
            }
            set {
                this.sslOptionField = value;
                this.RaisePropertyChanged("SslOption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public int SkinID {
            get {
                return this.skinIDField;
            }
            set {
                this.skinIDField = value;
                this.RaisePropertyChanged("SkinID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public int SetupCultureID {
            get {
                return this.setupCultureIDField;
            }
            set {
                this.setupCultureIDField = value;
                this.RaisePropertyChanged("SetupCultureID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public int DefaultCultureID {
            get {
                return this.defaultCultureIDField;
            }
            set {
                this.defaultCultureIDField = value;
                this.RaisePropertyChanged("DefaultCultureID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public int AnonymousUsersGroupId {
            get {
                return this.anonymousUsersGroupIdField;
            }
            set {
                this.anonymousUsersGroupIdField = value;
                this.RaisePropertyChanged("AnonymousUsersGroupId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public int RegisteredUsersGroupId {
            get {
                return this.registeredUsersGroupIdField;
            }
            set {
                this.registeredUsersGroupIdField = value;
                this.RaisePropertyChanged("RegisteredUsersGroupId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public int TaxFormatTypeID {
            get {
                return this.taxFormatTypeIDField;
            }
            set {
                this.taxFormatTypeIDField = value;
                this.RaisePropertyChanged("TaxFormatTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public int PrimaryCurrencyID {
            get {
                return this.primaryCurrencyIDField;
            }
            set {
                this.primaryCurrencyIDField = value;
                this.RaisePropertyChanged("PrimaryCurrencyID");
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StoreWSSoapClient : System.ServiceModel.ClientBase<StoreWSSoap>, StoreWSSoap {
        
        public StoreWSSoapClient() {
        }
        
        public StoreWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StoreWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StoreWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StoreWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public StoreWS.Store[]  GetStoreList(string username, string password, int mallId, bool isReturnOfflineStore) {
            return base.Channel.GetStoreList(username, password, mallId, isReturnOfflineStore);
        }
        
        public System.Threading.Tasks.Task<StoreWS.Store[]>  GetStoreListAsync(string username, string password, int mallId, bool isReturnOfflineStore) {
            return base.Channel.GetStoreListAsync(username, password, mallId, isReturnOfflineStore);
        }
        
        public StoreWS.Store  GetStore(string username, string password, int storeId, int cultureId) {
            return base.Channel.GetStore(username, password, storeId, cultureId);
        }
        
        public System.Threading.Tasks.Task<StoreWS.Store>  GetStoreAsync(string username, string password, int storeId, int cultureId) {
            return base.Channel.GetStoreAsync(username, password, storeId, cultureId);
        }
    }
}
