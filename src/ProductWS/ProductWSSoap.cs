namespace dalteTra.ProductWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="ProductWS.ProductWSSoap")]
    public interface ProductWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Product[] GetProductList(string username, string password, int productGroupId, int cultureId, bool isReturnInactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductList", ReplyAction="*")]
        System.Threading.Tasks.Task<Product[]> GetProductListAsync(string username, string password, int productGroupId, int cultureId, bool isReturnInactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductListByStore", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Product[] GetProductListByStore(string username, string password, int storeId, int cultureId, bool isReturnInactive, bool isReturnHidden);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductListByStore", ReplyAction="*")]
        System.Threading.Tasks.Task<Product[]> GetProductListByStoreAsync(string username, string password, int storeId, int cultureId, bool isReturnInactive, bool isReturnHidden);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Product GetProduct(string username, string password, int productId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProduct", ReplyAction="*")]
        System.Threading.Tasks.Task<Product> GetProductAsync(string username, string password, int productId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductThumbnails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        byte[][] GetProductThumbnails(string username, string password, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductThumbnails", ReplyAction="*")]
        System.Threading.Tasks.Task<byte[][]> GetProductThumbnailsAsync(string username, string password, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductIDByExternalID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        int GetProductIDByExternalID(string username, string password, int storeId, string externalProductID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductIDByExternalID", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetProductIDByExternalIDAsync(string username, string password, int storeId, string externalProductID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductIDsByExternalID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        int[] GetProductIDsByExternalID(string username, string password, string externalProductID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductIDsByExternalID", ReplyAction="*")]
        System.Threading.Tasks.Task<int[]> GetProductIDsByExternalIDAsync(string username, string password, string externalProductID);
    }
}
