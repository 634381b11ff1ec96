namespace dalteTra.CustomizationStepWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="CustomizationStepWS.CustomizationStepWSSoap")]
    public interface CustomizationStepWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationStepList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        CustomizationStep[] GetCustomizationStepList(string username, string password, int productId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationStepList", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomizationStep[]> GetCustomizationStepListAsync(string username, string password, int productId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationStep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        CustomizationStep GetCustomizationStep(string username, string password, int customizationStepId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCustomizationStep", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomizationStep> GetCustomizationStepAsync(string username, string password, int customizationStepId, int cultureId);
    }
}
