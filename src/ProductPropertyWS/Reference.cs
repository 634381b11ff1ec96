/*
 * Defines the XML data shapes that a SOAP product-property service exchanges, plus a WCF client
 * that calls it. ProductProperty, FieldOption and ProductPropertyValue all derive from the
 * abstract ReturnObject, whose XmlInclude list lets XmlSerializer map an element to any of the
 * three. ProductProperty holds its selectable choices as a FieldOption array. Every setter writes
 * its backing field and then calls ReturnObject.RaisePropertyChanged with its own property name,
 * so the event fires for each assignment, including the ones XmlSerializer makes while reading a
 * reply. ProductPropertyWSSoapClient keeps no state of its own: each operation passes its
 * arguments straight to the channel that ClientBase manages.
 */
namespace dalteTra.ProductPropertyWS {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class ProductProperty : ReturnObject {
        
        /// <summary>
        /// XmlSerializer writes this type's elements in the sequence given by the Order values on
        /// its properties, 0 through 27. Every public member here carries an Order, which
        /// XmlSerializer requires once any member of a type has one. Int fields such as this one
        /// stay at 0 when their element is missing from a reply, so 0 cannot be told apart from an
        /// explicit zero.
        /// </summary>
        private int propertyIDField;
        
        /// <summary>
        /// A string field stays null when its element is missing from a reply, while an empty
        /// element gives an empty string, so callers that treat the two alike must test for both.
        /// </summary>
        private string nameField;
        
        private string externalIDField;
        
        private string descriptionField;
        
        private string defaultValueField;
        
        /// <summary>
        /// May be null when a reply carries no Options element, so check it before iterating.
        /// </summary>
        private FieldOption[] optionsField;
        
        private int uIControlTypeIDField;
        
        /// <summary>
        /// Kept as a plain string; nothing in this class parses or validates the XML it may hold.
        /// </summary>
        private string uIControlParamsXmlField;
        
        private int displayOrderField;
        
        private int propertyValueAutoFillTypeIDField;
        
        private int statusIDField;
        
        private int productIDField;
        
        /// <summary>
        /// A bool field that a reply leaves unset reads as false, and that cannot be told apart
        /// from an explicit false.
        /// </summary>
        private bool isGlobalField;
        
        private bool mandatoryInEveryProductField;
        
        private bool storeAdminMayChangeValueField;
        
        private bool storeAdminMayChangeConfigField;
        
        private bool visibleToCustomerField;
        
        private bool customerMayChangeValueField;
        
        private bool usedInPricingCalculationField;
        
        private bool usedInShippingCostCalculationField;
        
        private bool superUserMayChangeConfigField;
        
        private bool affectsAggregationField;
        
        private bool usedForLogicalNameField;
        
        private int basePropertyIDField;
        
        private int datasourceQueryIDField;
        
        private bool usedForSplitShippingField;
        
        private int dependentOnFieldOptionIDField;
        
        private int propertyUnitIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PropertyID {
            get {
                return this.propertyIDField;
            }
            set {
                this.propertyIDField = value;
                // Raised only after the field is written, so a handler that reads PropertyID sees
                // the new value. There is no equality check, so assigning the same number again
                // still raises the event.
                this.RaisePropertyChanged("PropertyID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                // The string passed must match the property name exactly, because listeners such
                // as data binding compare against it. With a mismatch the change goes unnoticed.
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ExternalID {
            get {
                return this.externalIDField;
            }
            set {
                this.externalIDField = value;
                // If a PropertyChanged handler sets a property on the same object, the event is
                // raised again from inside the first call, so such handlers need their own guard
                // against recursion.
                this.RaisePropertyChanged("ExternalID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
                this.RaisePropertyChanged("DefaultValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public FieldOption[] Options {
            get {
                return this.optionsField;
            }
            set {
                // Only the array reference is stored. Changing its elements later raises no event;
                // only assigning a different array does.
                this.optionsField = value;
                this.RaisePropertyChanged("Options");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int UIControlTypeID {
            get {
                return this.uIControlTypeIDField;
            }
            set {
                this.uIControlTypeIDField = value;
                this.RaisePropertyChanged("UIControlTypeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string UIControlParamsXml {
            get {
                return this.uIControlParamsXmlField;
            }
            set {
                // Stored exactly as received, with no check that it is well-formed XML.
                this.uIControlParamsXmlField = value;
                this.RaisePropertyChanged("UIControlParamsXml");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int PropertyValueAutoFillTypeID {
            get {
                return this.propertyValueAutoFillTypeIDField;
            }
            set {
                this.propertyValueAutoFillTypeIDField = value;
                this.RaisePropertyChanged("PropertyValueAutoFillTypeID");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
                this.RaisePropertyChanged("ProductID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool IsGlobal {
            get {
                return this.isGlobalField;
            }
            set {
                this.isGlobalField = value;
                // The flags from IsGlobal onward are independent bools. No setter checks one
                // against another, so any combination can be stored.
                this.RaisePropertyChanged("IsGlobal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool MandatoryInEveryProduct {
            get {
                return this.mandatoryInEveryProductField;
            }
            set {
                this.mandatoryInEveryProductField = value;
                this.RaisePropertyChanged("MandatoryInEveryProduct");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool StoreAdminMayChangeValue {
            get {
                return this.storeAdminMayChangeValueField;
            }
            set {
                this.storeAdminMayChangeValueField = value;
                this.RaisePropertyChanged("StoreAdminMayChangeValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool StoreAdminMayChangeConfig {
            get {
                return this.storeAdminMayChangeConfigField;
            }
            set {
                this.storeAdminMayChangeConfigField = value;
                this.RaisePropertyChanged("StoreAdminMayChangeConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool VisibleToCustomer {
            get {
                return this.visibleToCustomerField;
            }
            set {
                this.visibleToCustomerField = value;
                this.RaisePropertyChanged("VisibleToCustomer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool CustomerMayChangeValue {
            get {
                return this.customerMayChangeValueField;
            }
            set {
                this.customerMayChangeValueField = value;
                this.RaisePropertyChanged("CustomerMayChangeValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool UsedInPricingCalculation {
            get {
                return this.usedInPricingCalculationField;
            }
            set {
                this.usedInPricingCalculationField = value;
                this.RaisePropertyChanged("UsedInPricingCalculation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool UsedInShippingCostCalculation {
            get {
                return this.usedInShippingCostCalculationField;
            }
            set {
                this.usedInShippingCostCalculationField = value;
                this.RaisePropertyChanged("UsedInShippingCostCalculation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool SuperUserMayChangeConfig {
            get {
                return this.superUserMayChangeConfigField;
            }
            set {
                this.superUserMayChangeConfigField = value;
                this.RaisePropertyChanged("SuperUserMayChangeConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool AffectsAggregation {
            get {
                return this.affectsAggregationField;
            }
            set {
                this.affectsAggregationField = value;
                this.RaisePropertyChanged("AffectsAggregation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool UsedForLogicalName {
            get {
                return this.usedForLogicalNameField;
            }
            set {
                this.usedForLogicalNameField = value;
                this.RaisePropertyChanged("UsedForLogicalName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int BasePropertyID {
            get {
                return this.basePropertyIDField;
            }
            set {
                this.basePropertyIDField = value;
                // BasePropertyID, DatasourceQueryID and DependentOnFieldOptionID are stored as
                // given, with no lookup against other records, and each is 0 when its element is
                // absent.
                this.RaisePropertyChanged("BasePropertyID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int DatasourceQueryID {
            get {
                return this.datasourceQueryIDField;
            }
            set {
                this.datasourceQueryIDField = value;
                this.RaisePropertyChanged("DatasourceQueryID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool UsedForSplitShipping {
            get {
                return this.usedForSplitShippingField;
            }
            set {
                this.usedForSplitShippingField = value;
                this.RaisePropertyChanged("UsedForSplitShipping");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int DependentOnFieldOptionID {
            get {
                return this.dependentOnFieldOptionIDField;
            }
            set {
                this.dependentOnFieldOptionIDField = value;
                this.RaisePropertyChanged("DependentOnFieldOptionID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public int PropertyUnitID {
            get {
                return this.propertyUnitIDField;
            }
            set {
                this.propertyUnitIDField = value;
                // Order 27 is the last element of this type, so a member added later needs a
                // higher Order to be written after it.
                this.RaisePropertyChanged("PropertyUnitID");
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class FieldOption : ReturnObject {
        
        /// <summary>
        /// ID, Text and Value are written in that order (0, 1, 2). Apart from change notification
        /// inherited from ReturnObject, the class adds nothing else.
        /// </summary>
        private int idField;
        
        private string textField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                // Each FieldOption raises its own event, so a listener on a ProductProperty does
                // not hear changes made to the options inside its Options array.
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductPropertyValue))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(FieldOption))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductProperty))]
    public abstract partial class ReturnObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until something subscribes; RaisePropertyChanged allows for that.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by every setter of the derived types in this namespace. Because it is protected,
        /// only subclasses can fire the event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null test and the call cannot make the invocation hit null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously inside the setter on the caller's thread. A slow
                // handler delays the assignment's return, and an exception thrown by a handler
                // leaves the setter after the field has already been written.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class ProductPropertyValue : ReturnObject {
        
        /// <summary>
        /// Value is a plain string, so a numeric or option-based entry arrives as text and the
        /// caller must convert it. The three ints default to 0 when missing.
        /// </summary>
        private int orderProductDialValueIDField;
        
        private int orderProductIDField;
        
        private int propertyIDField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OrderProductDialValueID {
            get {
                return this.orderProductDialValueIDField;
            }
            set {
                this.orderProductDialValueIDField = value;
                this.RaisePropertyChanged("OrderProductDialValueID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PropertyID {
            get {
                return this.propertyIDField;
            }
            set {
                this.propertyIDField = value;
                this.RaisePropertyChanged("PropertyID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ProductPropertyWSSoapClient : System.ServiceModel.ClientBase<ProductPropertyWSSoap>, ProductPropertyWSSoap {
        
        /// <summary>
        /// Reads the single default endpoint for this contract from the application's
        /// configuration. Construction fails if no such endpoint is configured, or if more than one
        /// is.
        /// </summary>
        public ProductPropertyWSSoapClient() {
        }
        
        /// <summary>
        /// Selects a named endpoint element from configuration, taking both its binding and its
        /// address.
        /// </summary>
        public ProductPropertyWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses the named endpoint's binding but replaces its address with remoteAddress, given
        /// here as a URI string.
        /// </summary>
        public ProductPropertyWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the previous overload, but with the address already built as an EndpointAddress.
        /// </summary>
        public ProductPropertyWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file at all: the caller supplies both the binding and the
        /// address.
        /// </summary>
        public ProductPropertyWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ProductProperty[] GetProductPropertyList(string username, string password, int productId, int cultureId) {
            // Blocks until the service replies. ClientBase opens the channel on first use, so the
            // first call also pays for setting it up. The credentials go out as ordinary arguments
            // on every call. A SOAP fault or transport error surfaces as an exception, and a
            // transport error can leave this client faulted, after which the instance has to be
            // aborted and replaced.
            return base.Channel.GetProductPropertyList(username, password, productId, cultureId);
        }
        
        public System.Threading.Tasks.Task<ProductProperty[]> GetProductPropertyListAsync(string username, string password, int productId, int cultureId) {
            // Hands back the channel's Task without awaiting it, so errors from the call are seen
            // by whoever awaits the task.
            return base.Channel.GetProductPropertyListAsync(username, password, productId, cultureId);
        }
        
        public ProductProperty GetProductProperty(string username, string password, int productPropertyId, int cultureId) {
            // Looks up one property by productPropertyId rather than listing all of a product's
            // properties; cultureId is passed through unchanged.
            return base.Channel.GetProductProperty(username, password, productPropertyId, cultureId);
        }
        
        public System.Threading.Tasks.Task<ProductProperty> GetProductPropertyAsync(string username, string password, int productPropertyId, int cultureId) {
            return base.Channel.GetProductPropertyAsync(username, password, productPropertyId, cultureId);
        }
        
        public ProductPropertyValue[] GetProductPropertyValueList(string username, string password, int orderProductId) {
            // Takes only an orderProductId, with no cultureId, and returns every value the service
            // holds for that order product.
            return base.Channel.GetProductPropertyValueList(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<ProductPropertyValue[]> GetProductPropertyValueListAsync(string username, string password, int orderProductId) {
            return base.Channel.GetProductPropertyValueListAsync(username, password, orderProductId);
        }
        
        public ProductPropertyValue GetProductPropertyValue(string username, string password, int orderProductId, int productPropertyId) {
            // Pairs orderProductId with productPropertyId to select a single value instead of the
            // whole list.
            return base.Channel.GetProductPropertyValue(username, password, orderProductId, productPropertyId);
        }
        
        public System.Threading.Tasks.Task<ProductPropertyValue> GetProductPropertyValueAsync(string username, string password, int orderProductId, int productPropertyId) {
            return base.Channel.GetProductPropertyValueAsync(username, password, orderProductId, productPropertyId);
        }
    }
}
