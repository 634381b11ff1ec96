namespace dalteTra.OrderWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ServiceModel.Description;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="OrderWS.OrderWSSoap")]
    public interface OrderWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Order GetOrder(string username, string password, int orderId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<Order> GetOrderAsync(string username, string password, int orderId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Order[] GetOrderHistory(string username, string password, int storeId, int userId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderHistory", ReplyAction="*")]
        System.Threading.Tasks.Task<Order[]> GetOrderHistoryAsync(string username, string password, int storeId, int userId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCartId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        int GetCartId(string username, string password, int storeId, int customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCartId", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetCartIdAsync(string username, string password, int storeId, int customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserCartId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        int GetUserCartId(string username, string password, int storeId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserCartId", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetUserCartIdAsync(string username, string password, int storeId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SubmitOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void SubmitOrder(string username, string password, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SubmitOrder", ReplyAction="*")]
        System.Threading.Tasks.Task SubmitOrderAsync(string username, string password, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SubmitOrderProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void SubmitOrderProducts(string username, string password, int orderId, int[] orderProductIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SubmitOrderProducts", ReplyAction="*")]
        System.Threading.Tasks.Task SubmitOrderProductsAsync(string username, string password, int orderId, int[] orderProductIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SubmitOrderWithClearingAndDelivery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void SubmitOrderWithClearingAndDelivery(string username, string password, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SubmitOrderWithClearingAndDelivery", ReplyAction="*")]
        System.Threading.Tasks.Task SubmitOrderWithClearingAndDeliveryAsync(string username, string password, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetLatestOrdersXml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        string GetLatestOrdersXml(string username, string password, int submissionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetLatestOrdersXml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetLatestOrdersXmlAsync(string username, string password, int submissionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderXml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        string GetOrderXml(string username, string password, int orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderXml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetOrderXmlAsync(string username, string password, int orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateBillingAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void UpdateBillingAddress(string username, string password, int orderID, int billingAddressID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateBillingAddress", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateBillingAddressAsync(string username, string password, int orderID, int billingAddressID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateDelivery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void UpdateDelivery(string username, string password, int orderID, int shippingAddressID, int shippingDeliveryServiceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateDelivery", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateDeliveryAsync(string username, string password, int orderID, int shippingAddressID, int shippingDeliveryServiceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateClearing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void UpdateClearing(string username, string password, int orderID, int paymentMethodID, string clearingResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateClearing", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateClearingAsync(string username, string password, int orderID, int paymentMethodID, string clearingResult);
    }
}
