namespace dalteTra.OrderProductWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ServiceModel.Description;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="OrderProductWS.OrderProductWSSoap")]
    public interface OrderProductWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProductList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct[] GetOrderProductList(string username, string password, int orderId, bool isReturnDrafts);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProductList", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct[]> GetOrderProductListAsync(string username, string password, int orderId, bool isReturnDrafts);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProductListByQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct[] GetOrderProductListByQueue(string username, string password, int queueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProductListByQueue", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct[]> GetOrderProductListByQueueAsync(string username, string password, int queueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProductHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct[] GetOrderProductHistory(string username, string password, int storeId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProductHistory", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct[]> GetOrderProductHistoryAsync(string username, string password, int storeId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct GetOrderProduct(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetOrderProduct", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct> GetOrderProductAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProofList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Proof[] GetProofList(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProofList", ReplyAction="*")]
        System.Threading.Tasks.Task<Proof[]> GetProofListAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetDraftOrderProductList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct[] GetDraftOrderProductList(string username, string password, int storeId, int userId, int count);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetDraftOrderProductList", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct[]> GetDraftOrderProductListAsync(string username, string password, int storeId, int userId, int count);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/DeleteOrderProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void DeleteOrderProduct(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/DeleteOrderProduct", ReplyAction="*")]
        System.Threading.Tasks.Task DeleteOrderProductAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/RecalculatePrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct RecalculatePrice(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/RecalculatePrice", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct> RecalculatePriceAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateQuantityPerRecipeint", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct UpdateQuantityPerRecipeint(string username, string password, int orderProductId, int quantityPerRecipient);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateQuantityPerRecipeint", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct> UpdateQuantityPerRecipeintAsync(string username, string password, int orderProductId, int quantityPerRecipient);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCompositeSubOrderProductsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        OrderProduct[] GetCompositeSubOrderProductsList(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCompositeSubOrderProductsList", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderProduct[]> GetCompositeSubOrderProductsListAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetFileSubmissionDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        FileSubmissionDocument GetFileSubmissionDocument(string username, string password, int subOrderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetFileSubmissionDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<FileSubmissionDocument> GetFileSubmissionDocumentAsync(string username, string password, int subOrderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/Reorder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        ReorderResponse Reorder(ReorderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/Reorder", ReplyAction="*")]
        System.Threading.Tasks.Task<ReorderResponse> ReorderAsync(ReorderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/MoveToQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void MoveToQueue(string username, string password, int orderProductId, int queueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/MoveToQueue", ReplyAction="*")]
        System.Threading.Tasks.Task MoveToQueueAsync(string username, string password, int orderProductId, int queueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/ListOrderProductJobStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        int[] ListOrderProductJobStatus(string username, string password, int[] orderProductIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/ListOrderProductJobStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<int[]> ListOrderProductJobStatusAsync(string username, string password, int[] orderProductIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/CreateOrderProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        int CreateOrderProduct(string username, string password, int productId, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/CreateOrderProduct", ReplyAction="*")]
        System.Threading.Tasks.Task<int> CreateOrderProductAsync(string username, string password, int productId, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddOrderProductToCart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void AddOrderProductToCart(string username, string password, int orderProductId, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddOrderProductToCart", ReplyAction="*")]
        System.Threading.Tasks.Task AddOrderProductToCartAsync(string username, string password, int orderProductId, int orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddQuantityOfOrderProductToCart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void AddQuantityOfOrderProductToCart(string username, string password, int orderProductId, int orderId, int quantity);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddQuantityOfOrderProductToCart", ReplyAction="*")]
        System.Threading.Tasks.Task AddQuantityOfOrderProductToCartAsync(string username, string password, int orderProductId, int orderId, int quantity);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/DecryptOrderProductId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        int DecryptOrderProductId(string username, string password, string encryptedOrderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/DecryptOrderProductId", ReplyAction="*")]
        System.Threading.Tasks.Task<int> DecryptOrderProductIdAsync(string username, string password, string encryptedOrderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SetDelivery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void SetDelivery(string username, string password, int orderProductId, int deliveryMethod, int deliveryServiceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SetDelivery", ReplyAction="*")]
        System.Threading.Tasks.Task SetDeliveryAsync(string username, string password, int orderProductId, int deliveryMethod, int deliveryServiceId);
    }
}
