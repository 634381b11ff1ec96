namespace dalteTra.ProductGroupWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ServiceModel.Description;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="ProductGroupWS.ProductGroupWSSoap")]
    public interface ProductGroupWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductGroupList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        ProductGroup[] GetProductGroupList(string username, string password, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductGroupList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductGroup[]> GetProductGroupListAsync(string username, string password, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        ProductGroup GetProductGroup(string username, string password, int productGroupId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductGroup> GetProductGroupAsync(string username, string password, int productGroupId, int cultureId);
    }
}
