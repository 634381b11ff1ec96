namespace dalteTra.CultureWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="CultureWS.CultureWSSoap")]
    public interface CultureWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCulture", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Culture GetCulture(string username, string password, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCulture", ReplyAction="*")]
        System.Threading.Tasks.Task<Culture> GetCultureAsync(string username, string password, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCultureByStore", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        Culture[] GetCultureByStore(string username, string password, int storeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCultureByStore", ReplyAction="*")]
        System.Threading.Tasks.Task<Culture[]> GetCultureByStoreAsync(string username, string password, int storeId);
    }
}
