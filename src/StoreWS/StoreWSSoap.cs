namespace dalteTra.StoreWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="StoreWS.StoreWSSoap")]
    public interface StoreWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStoreList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Store[] GetStoreList(string username, string password, int mallId, bool isReturnOfflineStore);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStoreList", ReplyAction="*")]
        System.Threading.Tasks.Task<Store[]> GetStoreListAsync(string username, string password, int mallId, bool isReturnOfflineStore);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStore", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Store GetStore(string username, string password, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStore", ReplyAction="*")]
        System.Threading.Tasks.Task<Store> GetStoreAsync(string username, string password, int storeId, int cultureId);
    }
}
