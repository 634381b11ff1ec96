namespace dalteTra.LocalizationWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="LocalizationWS.LocalizationWSSoap")]
    public interface LocalizationWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetLocalizedString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetLocalizedString(string username, string password, string stringId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetLocalizedString", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetLocalizedStringAsync(string username, string password, string stringId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetPageResources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        LocalizationResource[] GetPageResources(string username, string password, string project, string page, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetPageResources", ReplyAction="*")]
        System.Threading.Tasks.Task<LocalizationResource[]> GetPageResourcesAsync(string username, string password, string project, string page, int cultureId);
    }
}
