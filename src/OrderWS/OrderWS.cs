namespace dalteTra.OrderWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class Order : ReturnObject {
        
        private int orderIDField;
        
        private int encryptedOrderIDField;
        
        private int storeIDField;
        
        private int customerIDField;
        
        private int userIDField;
        
        private System.DateTime dateCartCreatedField;
        
        private System.DateTime dateOrderCreatedField;
        
        private decimal subtotalPriceField;
        
        private string bill_NameField;
        
        private string bill_CompanyField;
        
        private string bill_EmailField;
        
        private string bill_AddField;
        
        private string bill_Add2Field;
        
        private string bill_CityField;
        
        private string bill_StateNameField;
        
        private int bill_StateIDField;
        
        private string bill_ZipField;
        
        private string bill_PhoneField;
        
        private string bill_FaxField;
        
        private string bill_CountryNameField;
        
        private int bill_CountryIDField;
        
        private decimal shippingChargesField;
        
        private decimal taxAmountField;
        
        private decimal totalPriceField;
        
        private bool isCartField;
        
        private bool isSaveForLaterField;
        
        private int paymentMethodIDField;
        
        private int deliveryServiceIDField;
        
        private decimal deliveryPriceField;
        
        private decimal costField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
                this.RaisePropertyChanged("OrderID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int EncryptedOrderID {
            get {
                return this.encryptedOrderIDField;
            }
            set {
                this.encryptedOrderIDField = value;
                this.RaisePropertyChanged("EncryptedOrderID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
                this.RaisePropertyChanged("StoreID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
                this.RaisePropertyChanged("CustomerID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
                this.RaisePropertyChanged("UserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime DateCartCreated {
            get {
                return this.dateCartCreatedField;
            }
            set {
                this.dateCartCreatedField = value;
                this.RaisePropertyChanged("DateCartCreated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime DateOrderCreated {
            get {
                return this.dateOrderCreatedField;
            }
            set {
                this.dateOrderCreatedField = value;
                this.RaisePropertyChanged("DateOrderCreated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal SubtotalPrice {
            get {
                return this.subtotalPriceField;
            }
            set {
                this.subtotalPriceField = value;
                this.RaisePropertyChanged("SubtotalPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Bill_Name {
            get {
                return this.bill_NameField;
            }
            set {
                this.bill_NameField = value;
                this.RaisePropertyChanged("Bill_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Bill_Company {
            get {
                return this.bill_CompanyField;
            }
            set {
                this.bill_CompanyField = value;
                this.RaisePropertyChanged("Bill_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Bill_Email {
            get {
                return this.bill_EmailField;
            }
            set {
                this.bill_EmailField = value;
                this.RaisePropertyChanged("Bill_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Bill_Add {
            get {
                return this.bill_AddField;
            }
            set {
                this.bill_AddField = value;
                this.RaisePropertyChanged("Bill_Add");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Bill_Add2 {
            get {
                return this.bill_Add2Field;
            }
            set {
                this.bill_Add2Field = value;
                this.RaisePropertyChanged("Bill_Add2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Bill_City {
            get {
                return this.bill_CityField;
            }
            set {
                this.bill_CityField = value;
                this.RaisePropertyChanged("Bill_City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Bill_StateName {
            get {
                return this.bill_StateNameField;
            }
            set {
                this.bill_StateNameField = value;
                this.RaisePropertyChanged("Bill_StateName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int Bill_StateID {
            get {
                return this.bill_StateIDField;
            }
            set {
                this.bill_StateIDField = value;
                this.RaisePropertyChanged("Bill_StateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Bill_Zip {
            get {
                return this.bill_ZipField;
            }
            set {
                this.bill_ZipField = value;
                this.RaisePropertyChanged("Bill_Zip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Bill_Phone {
            get {
                return this.bill_PhoneField;
            }
            set {
                this.bill_PhoneField = value;
                this.RaisePropertyChanged("Bill_Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Bill_Fax {
            get {
                return this.bill_FaxField;
            }
            set {
                this.bill_FaxField = value;
                this.RaisePropertyChanged("Bill_Fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Bill_CountryName {
            get {
                return this.bill_CountryNameField;
            }
            set {
                this.bill_CountryNameField = value;
                this.RaisePropertyChanged("Bill_CountryName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int Bill_CountryID {
            get {
                return this.bill_CountryIDField;
            }
            set {
                this.bill_CountryIDField = value;
                this.RaisePropertyChanged("Bill_CountryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public decimal ShippingCharges {
            get {
                return this.shippingChargesField;
            }
            set {
                this.shippingChargesField = value;
                this.RaisePropertyChanged("ShippingCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public decimal TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public decimal TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
                this.RaisePropertyChanged("TotalPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool IsCart {
            get {
                return this.isCartField;
            }
            set {
                this.isCartField = value;
                this.RaisePropertyChanged("IsCart");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool IsSaveForLater {
            get {
                return this.isSaveForLaterField;
            }
            set {
                this.isSaveForLaterField = value;
                this.RaisePropertyChanged("IsSaveForLater");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int PaymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
                this.RaisePropertyChanged("PaymentMethodID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public int DeliveryServiceID {
            get {
                return this.deliveryServiceIDField;
            }
            set {
                this.deliveryServiceIDField = value;
                this.RaisePropertyChanged("DeliveryServiceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public decimal DeliveryPrice {
            get {
                return this.deliveryPriceField;
            }
            set {
                this.deliveryPriceField = value;
                this.RaisePropertyChanged("DeliveryPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public decimal Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
                this.RaisePropertyChanged("Cost");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Order))]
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

namespace dalteTra.OrderWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OrderWSSoapClient : System.ServiceModel.ClientBase<dalteTra.OrderWS.OrderWSSoap>, dalteTra.OrderWS.OrderWSSoap {
        
        public OrderWSSoapClient() {
        }
        
        public OrderWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OrderWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrderWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrderWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public dalteTra.OrderWS.Order GetOrder(string username, string password, int orderId, int cultureId) {
            return base.Channel.GetOrder(username, password, orderId, cultureId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderWS.Order> GetOrderAsync(string username, string password, int orderId, int cultureId) {
            return base.Channel.GetOrderAsync(username, password, orderId, cultureId);
        }
        
        public dalteTra.OrderWS.Order[] GetOrderHistory(string username, string password, int storeId, int userId, int cultureId) {
            return base.Channel.GetOrderHistory(username, password, storeId, userId, cultureId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderWS.Order[]> GetOrderHistoryAsync(string username, string password, int storeId, int userId, int cultureId) {
            return base.Channel.GetOrderHistoryAsync(username, password, storeId, userId, cultureId);
        }
        
        public int GetCartId(string username, string password, int storeId, int customerId) {
            return base.Channel.GetCartId(username, password, storeId, customerId);
        }
        
        public System.Threading.Tasks.Task<int> GetCartIdAsync(string username, string password, int storeId, int customerId) {
            return base.Channel.GetCartIdAsync(username, password, storeId, customerId);
        }
        
        public int GetUserCartId(string username, string password, int storeId, int userId) {
            return base.Channel.GetUserCartId(username, password, storeId, userId);
        }
        
        public System.Threading.Tasks.Task<int> GetUserCartIdAsync(string username, string password, int storeId, int userId) {
            return base.Channel.GetUserCartIdAsync(username, password, storeId, userId);
        }
        
        public void SubmitOrder(string username, string password, int orderId) {
            base.Channel.SubmitOrder(username, password, orderId);
        }
        
        public System.Threading.Tasks.Task SubmitOrderAsync(string username, string password, int orderId) {
            return base.Channel.SubmitOrderAsync(username, password, orderId);
        }
        
        public void SubmitOrderProducts(string username, string password, int orderId, int[] orderProductIds) {
            base.Channel.SubmitOrderProducts(username, password, orderId, orderProductIds);
        }
        
        public System.Threading.Tasks.Task SubmitOrderProductsAsync(string username, string password, int orderId, int[] orderProductIds) {
            return base.Channel.SubmitOrderProductsAsync(username, password, orderId, orderProductIds);
        }
        
        public void SubmitOrderWithClearingAndDelivery(string username, string password, int orderId) {
            base.Channel.SubmitOrderWithClearingAndDelivery(username, password, orderId);
        }
        
        public System.Threading.Tasks.Task SubmitOrderWithClearingAndDeliveryAsync(string username, string password, int orderId) {
            return base.Channel.SubmitOrderWithClearingAndDeliveryAsync(username, password, orderId);
        }
        
        public string GetLatestOrdersXml(string username, string password, int submissionID) {
            return base.Channel.GetLatestOrdersXml(username, password, submissionID);
        }
        
        public System.Threading.Tasks.Task<string> GetLatestOrdersXmlAsync(string username, string password, int submissionID) {
            return base.Channel.GetLatestOrdersXmlAsync(username, password, submissionID);
        }
        
        public string GetOrderXml(string username, string password, int orderID) {
            return base.Channel.GetOrderXml(username, password, orderID);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderXmlAsync(string username, string password, int orderID) {
            return base.Channel.GetOrderXmlAsync(username, password, orderID);
        }
        
        public void UpdateBillingAddress(string username, string password, int orderID, int billingAddressID) {
            base.Channel.UpdateBillingAddress(username, password, orderID, billingAddressID);
        }
        
        public System.Threading.Tasks.Task UpdateBillingAddressAsync(string username, string password, int orderID, int billingAddressID) {
            return base.Channel.UpdateBillingAddressAsync(username, password, orderID, billingAddressID);
        }
        
        public void UpdateDelivery(string username, string password, int orderID, int shippingAddressID, int shippingDeliveryServiceID) {
            base.Channel.UpdateDelivery(username, password, orderID, shippingAddressID, shippingDeliveryServiceID);
        }
        
        public System.Threading.Tasks.Task UpdateDeliveryAsync(string username, string password, int orderID, int shippingAddressID, int shippingDeliveryServiceID) {
            return base.Channel.UpdateDeliveryAsync(username, password, orderID, shippingAddressID, shippingDeliveryServiceID);
        }
        
        public void UpdateClearing(string username, string password, int orderID, int paymentMethodID, string clearingResult) {
            base.Channel.UpdateClearing(username, password, orderID, paymentMethodID, clearingResult);
        }
        
        public System.Threading.Tasks.Task UpdateClearingAsync(string username, string password, int orderID, int paymentMethodID, string clearingResult) {
            return base.Channel.UpdateClearingAsync(username, password, orderID, paymentMethodID, clearingResult);
        }
    }
}
