namespace dalteTra.ProductPropertyWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ServiceModel.Description;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="ProductPropertyWS.ProductPropertyWSSoap")]
    public interface ProductPropertyWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductPropertyList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        ProductProperty[] GetProductPropertyList(string username, string password, int productId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductPropertyList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductProperty[]> GetProductPropertyListAsync(string username, string password, int productId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        ProductProperty GetProductProperty(string username, string password, int productPropertyId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductProperty", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductProperty> GetProductPropertyAsync(string username, string password, int productPropertyId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductPropertyValueList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        ProductPropertyValue[] GetProductPropertyValueList(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductPropertyValueList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductPropertyValue[]> GetProductPropertyValueListAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductPropertyValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        ProductPropertyValue GetProductPropertyValue(string username, string password, int orderProductId, int productPropertyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductPropertyValue", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductPropertyValue> GetProductPropertyValueAsync(string username, string password, int orderProductId, int productPropertyId);
    }
}
