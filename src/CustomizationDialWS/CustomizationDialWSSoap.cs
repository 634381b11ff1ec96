namespace dalteTra.CustomizationDialWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="CustomizationDialWS.CustomizationDialWSSoap")]
    public interface CustomizationDialWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDialList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        CustomizationDial[] GetCustomizationDialList(string username, string password, int customizationStepId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDialList", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomizationDial[]> GetCustomizationDialListAsync(string username, string password, int customizationStepId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        CustomizationDial GetCustomizationDial(string username, string password, int customizationDialId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDial", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomizationDial> GetCustomizationDialAsync(string username, string password, int customizationDialId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDialValueList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        CustomizationDialValue[] GetCustomizationDialValueList(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDialValueList", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomizationDialValue[]> GetCustomizationDialValueListAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDialValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        CustomizationDialValue GetCustomizationDialValue(string username, string password, int orderProductId, int customizationDialId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationDialValue", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomizationDialValue> GetCustomizationDialValueAsync(string username, string password, int orderProductId, int customizationDialId);
    }
}
